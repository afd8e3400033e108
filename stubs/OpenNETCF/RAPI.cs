// Stands in for OpenNETCF's desktop RAPI library (OpenNETCF.Desktop.Communication.RAPI) and the
// handheld device it talks to, as syncfrm.cs and mainfrm.4.cs use them. The device's file system
// is a local folder named by the environment variable RAPI_DEVICE_FOLDER: a device path such as
// \My Documents\SelmeRoHand\farms.txt is that path under the folder. While the variable names a
// folder that exists the device is present; without it no device connects.
using System;
using System.IO;
using System.Threading;

namespace OpenNETCF.Desktop.Communication
{
	public delegate void RAPIConnectedHandler();

	public class RAPI
	{
		public const string DeviceSetting = "RAPI_DEVICE_FOLDER";

		public event RAPIConnectedHandler RAPIConnected;
		public event RAPIConnectedHandler RAPIDisconnected;

		bool connected;

		/// <summary>True after Connect found the device, until the device is gone.</summary>
		public bool Connected
		{
			get
			{
				if (connected && DeviceRoot() == null)
				{
					connected = false;
					RAPIDisconnected?.Invoke();
				}
				return connected;
			}
		}

		/// <summary>Whether a device is attached now.</summary>
		public bool DevicePresent
		{
			get { return DeviceRoot() != null; }
		}

		static string DeviceRoot()
		{
			string folder = Environment.GetEnvironmentVariable(DeviceSetting);
			return !string.IsNullOrEmpty(folder) && Directory.Exists(folder) ? folder : null;
		}

		/// <summary>
		/// Connects to the device. Waiting, it gives a named device folder that isn't there yet up
		/// to timeoutSeconds to appear; with no device named it returns at once, not connected.
		/// </summary>
		public void Connect(bool waitForConnect, int timeoutSeconds)
		{
			if (Connected)
				return;
			DateTime until = DateTime.Now.AddSeconds(waitForConnect ? timeoutSeconds : 0);
			while (DeviceRoot() == null && !string.IsNullOrEmpty(Environment.GetEnvironmentVariable(DeviceSetting)) && DateTime.Now < until)
				Thread.Sleep(200);
			if (DeviceRoot() == null)
				return;
			connected = true;
			RAPIConnected?.Invoke();
		}

		/// <summary>The local file of a device path; throws when no device is connected.</summary>
		string OnDevice(string devicePath)
		{
			if (!Connected)
				throw new IOException("The device is not connected.");
			return Path.Combine(DeviceRoot(), devicePath.Replace('\\', '/').TrimStart('/'));
		}

		static string Local(string path)
		{
			return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
		}

		public void CreateDeviceDirectory(string devicePath)
		{
			string dir = OnDevice(devicePath);
			if (Directory.Exists(dir))
				throw new IOException("The device folder " + devicePath + " already exists.");
			Directory.CreateDirectory(dir);
		}

		public bool DeviceFileExists(string devicePath)
		{
			return File.Exists(OnDevice(devicePath));
		}

		public void CopyFileToDevice(string localFile, string deviceFile, bool overwrite)
		{
			File.Copy(Local(localFile), OnDevice(deviceFile), overwrite);
		}

		public void CopyFileFromDevice(string localFile, string deviceFile, bool overwrite)
		{
			File.Copy(OnDevice(deviceFile), Local(localFile), overwrite);
		}
	}
}
