#!/usr/bin/python3
# Stands in for the SFTP server that sftplib.cs reaches as sftp.example, port 2200: a real SFTP
# server from Debian's python3-asyncssh, on 127.0.0.1, over a local folder (the server's root, where
# the code's relative paths such as selmerocloud/htdocs/activation land). It takes one user and
# password, by default the ones sftplib sends (the settings of 001_SelmeRo/App.config).
#
#   /usr/bin/python3 stubs/SftpServer/sftpserver.py PORT FOLDER [USER PASSWORD]
#
# PORT 0 takes a free port. The first line printed names the address it listens on; the program is
# pointed at it with SFTP_SERVER=127.0.0.1:PORT. It runs until it is stopped (Ctrl+C, kill).
import asyncio
import os
import sys
import warnings

warnings.filterwarnings("ignore")  # the deprecation notes that asyncssh's old ciphers raise
import asyncssh  # noqa: E402

# The folders on the server that the program uploads into and that must be there already.
UPLOAD_FOLDERS = ["selmerocloud/htdocs/activation", "selmerocloud/htdocs/registration",
                  "support-host.example/htdocs/b@ckups/Uploaded_Files"]


def main():
    port, root = int(sys.argv[1]), os.path.abspath(sys.argv[2])
    user, password = (sys.argv[3], sys.argv[4]) if len(sys.argv) > 4 else ("www-data", "<SFTP_PASSWORD>")
    for folder in UPLOAD_FOLDERS:
        os.makedirs(os.path.join(root, folder), exist_ok=True)

    class Server(asyncssh.SSHServer):
        def begin_auth(self, username):
            return True

        def password_auth_supported(self):
            return True

        def validate_password(self, username, given):
            return username == user and given == password

    async def serve():
        acceptor = await asyncssh.listen(
            "127.0.0.1", port, server_factory=Server,
            server_host_keys=[asyncssh.generate_private_key("ssh-ed25519")],
            sftp_factory=lambda chan: asyncssh.SFTPServer(chan, chroot=root.encode()),
            allow_scp=False)
        print("SFTP server on 127.0.0.1:%d over %s" % (acceptor.sockets[0].getsockname()[1], root), flush=True)
        await acceptor.wait_closed()

    try:
        asyncio.run(serve())
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
