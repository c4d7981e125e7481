/*
 * Stand-in for the Windows shell's SHFileOperationA (shell32.dll), which Module1.ToRecycleBin calls
 * to send a file to the Recycle Bin. Built as libshell32.so beside the program when not on Windows.
 * FO_DELETE with FOF_ALLOWUNDO moves each file of pFrom into this desktop's trash folder
 * (freedesktop.org layout: $XDG_DATA_HOME/Trash or ~/.local/share/Trash, files/ and info/<name>.trashinfo);
 * FO_DELETE without it deletes the file. Backslashes in the paths are taken as separators.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define FO_DELETE 3
#define FOF_ALLOWUNDO 64

/* as Module1 marshals SHFILEOPSTRUCT */
typedef struct {
	int hwnd;
	int wFunc;
	const char *pFrom;
	const char *pTo;
	short fFlags;
	int fAnyOperationsAborted;
	int hNameMappings;
	const char *lpszProgressTitle;
} SHFILEOPSTRUCT;

static int copy_file(const char *from, const char *to)
{
	char buf[65536];
	ssize_t n = 0;
	int in = open(from, O_RDONLY), out = open(to, O_WRONLY | O_CREAT | O_EXCL, 0600);
	while (in >= 0 && out >= 0 && (n = read(in, buf, sizeof buf)) > 0)
		if (write(out, buf, n) != n) { n = -1; break; }
	if (in >= 0) close(in);
	if (out >= 0) close(out);
	return (in < 0 || out < 0 || n < 0 || unlink(from) != 0) ? -1 : 0;
}

static int to_trash(const char *file)
{
	char path[PATH_MAX], trash[PATH_MAX], name[NAME_MAX + 1], info[PATH_MAX + NAME_MAX + 32], dest[PATH_MAX + NAME_MAX + 32], date[32];
	const char *base, *dot, *data = getenv("XDG_DATA_HOME");
	struct stat st;
	int fd = -1, i;
	FILE *f;
	time_t now = time(NULL);

	if (file[0] == '/')
		snprintf(path, sizeof path, "%s", file);
	else if (!getcwd(trash, sizeof trash) || snprintf(path, sizeof path, "%s/%s", trash, file) < 0)
		return -1;
	if (lstat(path, &st) != 0)
		return -1;
	if (data && *data)
		snprintf(trash, sizeof trash, "%s/Trash", data);
	else
		snprintf(trash, sizeof trash, "%s/.local/share/Trash", getenv("HOME") ? getenv("HOME") : "");
	for (i = 1; trash[i]; i++)
		if (trash[i] == '/') { trash[i] = 0; mkdir(trash, 0700); trash[i] = '/'; }
	snprintf(dest, sizeof dest, "%s/files", trash);
	snprintf(info, sizeof info, "%s/info", trash);
	mkdir(trash, 0700); mkdir(dest, 0700); mkdir(info, 0700);

	/* a unique name: "name.ext", then "name.2.ext" ...; the info file is made first, so the name is ours */
	base = strrchr(path, '/') + 1;
	dot = strrchr(base, '.');
	if (!dot || dot == base) dot = base + strlen(base);
	for (i = 1; fd < 0 && i < 10000; i++) {
		if (i == 1) snprintf(name, sizeof name, "%s", base);
		else snprintf(name, sizeof name, "%.*s.%d%s", (int)(dot - base), base, i, dot);
		snprintf(info, sizeof info, "%s/info/%s.trashinfo", trash, name);
		snprintf(dest, sizeof dest, "%s/files/%s", trash, name);
		if (lstat(dest, &st) == 0) continue;
		fd = open(info, O_WRONLY | O_CREAT | O_EXCL, 0600);
		if (fd < 0 && errno != EEXIST) return -1;
	}
	if (fd < 0 || !(f = fdopen(fd, "w")))
		return -1;
	fprintf(f, "[Trash Info]\nPath=");
	for (i = 0; path[i]; i++) {
		unsigned char c = path[i];
		if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || strchr("/-_.~", c))
			fputc(c, f);
		else
			fprintf(f, "%%%02X", c);
	}
	strftime(date, sizeof date, "%Y-%m-%dT%H:%M:%S", localtime(&now));
	fprintf(f, "\nDeletionDate=%s\n", date);
	fclose(f);

	if (rename(path, dest) == 0 || (errno == EXDEV && copy_file(path, dest) == 0))
		return 0;
	unlink(info);
	return -1;
}

int SHFileOperationA(SHFILEOPSTRUCT *op)
{
	char file[PATH_MAX];
	const char *p;
	int result = 0;

	if (op->wFunc != FO_DELETE)
		return 1;
	for (p = op->pFrom; p && *p; p += strlen(p) + 1) {
		snprintf(file, sizeof file, "%s", p);
		for (char *q = file; *q; q++)
			if (*q == '\\') *q = '/';
		if ((op->fFlags & FOF_ALLOWUNDO) ? to_trash(file) : unlink(file))
			result = 1;
	}
	return result;
}
