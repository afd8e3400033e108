/*
 * Stand-in for the two functions of the Windows kernel32 profile API that 001's inifile.cs imports
 * ([DllImport("kernel32")]): GetPrivateProfileString and WritePrivateProfileString, reading and
 * writing a plain INI file ([section] lines, key=value lines; section and key names without regard
 * to case). Built by 001 into libkernel32.so beside selmero.exe, where Mono finds it for
 * "kernel32". Paths come as the program writes them: backslashes and any case of the folder names,
 * as MONO_IOMAP does for managed code.
 */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define LINE 4096

/* the file that the Windows path names: \ as /, each existing folder or file found in any case */
static void resolve(const char *winpath, char *out, size_t size)
{
	char path[LINE], *part, *save = NULL;

	snprintf(path, sizeof path, "%s", winpath);
	for (char *p = path; *p; p++)
		if (*p == '\\')
			*p = '/';
	snprintf(out, size, "%s", path[0] == '/' ? "/" : "");
	for (part = strtok_r(path, "/", &save); part; part = strtok_r(NULL, "/", &save)) {
		size_t n = strlen(out);
		char exact[LINE];
		struct stat st;
		DIR *d;
		struct dirent *e;

		snprintf(exact, sizeof exact, "%s%s%s", out, (n && out[n - 1] != '/') ? "/" : "", part);
		if (stat(exact, &st) != 0 && (d = opendir(n ? out : ".")) != NULL) {
			while ((e = readdir(d)) != NULL)
				if (strcasecmp(e->d_name, part) == 0) {
					snprintf(exact, sizeof exact, "%s%s%s", out, (n && out[n - 1] != '/') ? "/" : "", e->d_name);
					break;
				}
			closedir(d);
		}
		snprintf(out, size, "%s", exact);
	}
}

static char *trim(char *s)
{
	char *end;
	while (*s == ' ' || *s == '\t')
		s++;
	end = s + strlen(s);
	while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n'))
		*--end = 0;
	return s;
}

/* what a line of the file is: 's' a "[section]" line (its name in *name), 'k' a "key=value" line
 * (*name and *value), else 0; the line is taken apart in a copy */
static int parse(const char *line, char *copy, size_t size, char **name, char **value)
{
	char *s, *end;

	snprintf(copy, size, "%s", line);
	s = trim(copy);
	if (*s == '[' && (end = strchr(s, ']')) != NULL) {
		*end = 0;
		*name = trim(s + 1);
		return 's';
	}
	if ((end = strchr(s, '=')) == NULL)
		return 0;
	*end = 0;
	*name = trim(s);
	*value = trim(end + 1);
	return 'k';
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
	char path[LINE], line[LINE];
	const char *value = def ? def : "";
	char found[LINE];
	int insection = 0, n;
	FILE *f;

	if (size <= 0)
		return 0;
	resolve(file, path, sizeof path);
	f = fopen(path, "r");
	while (f && fgets(line, sizeof line, f)) {
		char copy[LINE], *name, *v;
		int kind = parse(line, copy, sizeof copy, &name, &v);
		if (kind == 's')
			insection = strcasecmp(name, section) == 0;
		else if (kind == 'k' && insection && strcasecmp(name, key) == 0) {
			snprintf(found, sizeof found, "%s", v);
			value = found;
			break;
		}
	}
	if (f)
		fclose(f);
	n = (int)strlen(value);
	if (n > size - 1)
		n = size - 1;
	memcpy(ret, value, n);
	ret[n] = 0;
	return n;
}

/* writes key=value into its section (made at the end if missing); a NULL value deletes the key,
 * a NULL key the whole section */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
	char path[LINE], line[LINE];
	char *out = NULL;
	size_t outlen = 0;
	FILE *f, *mem = open_memstream(&out, &outlen);
	int insection = 0, seen = 0, done = 0;

	resolve(file, path, sizeof path);
	f = fopen(path, "r");
	while (f && fgets(line, sizeof line, f)) {
		char copy[LINE], *name, *v;
		int kind = parse(line, copy, sizeof copy, &name, &v);
		if (kind == 's') {
			if (insection && !done && key && value) {
				fprintf(mem, "%s=%s\n", key, value);
				done = 1;
			}
			insection = strcasecmp(name, section) == 0;
			seen |= insection;
		}
		if (insection && !key)
			continue;
		if (kind == 'k' && insection && strcasecmp(name, key) == 0) {
			if (value && !done)
				fprintf(mem, "%s=%s\n", key, value);
			done = 1;
			continue;
		}
		fputs(line, mem);
		if (line[strlen(line) - 1] != '\n')
			fputs("\n", mem);
	}
	if (f)
		fclose(f);
	if (key && value && !done) {
		if (!seen)
			fprintf(mem, "[%s]\n", section);
		fprintf(mem, "%s=%s\n", key, value);
	}
	fclose(mem);
	f = fopen(path, "w");
	if (f) {
		fwrite(out, 1, outlen, f);
		fclose(f);
	}
	free(out);
	return f != NULL;
}
