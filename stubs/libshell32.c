/*
 * Stands in for the Windows shell's shell32: the two recycle bin calls, kept in the desktop's
 * trash folder ($XDG_DATA_HOME/Trash, default $HOME/.local/share/Trash). The root path and the
 * flags are ignored; the bin is always the whole trash.
 */

#define _XOPEN_SOURCE 700
#include <dirent.h>
#include <errno.h>
#include <ftw.h>
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define S_OK 0
#define E_FAIL ((int32_t)0x80004005)
#define E_INVALIDARG ((int32_t)0x80070057)

/* Windows' layout: cbSize at 0, i64Size at 4, i64NumItems at 12, 20 bytes in all. */
#pragma pack(push, 4)
typedef struct {
	int32_t cbSize;
	int64_t i64Size;
	int64_t i64NumItems;
} SHQUERYRBINFO;
#pragma pack(pop)

_Static_assert(sizeof(SHQUERYRBINFO) == 20, "SHQUERYRBINFO must be 20 bytes");

/* Per thread, as nftw callbacks take no argument of their own. */
static __thread int64_t total_size;
static __thread int64_t item_count;
static __thread int failures;

/* Writes $XDG_DATA_HOME/Trash/<sub> (or $HOME/.local/share/Trash/<sub>) into path. */
static int trash_path(char *path, size_t size, const char *sub)
{
	const char *data = getenv("XDG_DATA_HOME");
	int n;
	if (data != NULL && data[0] == '/') {
		n = snprintf(path, size, "%s/Trash/%s", data, sub);
	} else {
		const char *home = getenv("HOME");
		if (home == NULL || home[0] == '\0') {
			return -1;
		}
		n = snprintf(path, size, "%s/.local/share/Trash/%s", home, sub);
	}
	return (n < 0 || (size_t)n >= size) ? -1 : 0;
}

static int count_item(const char *path, const struct stat *st, int type, struct FTW *ftw)
{
	(void)path;
	(void)type;
	if (ftw->level == 1) {
		item_count++;
	}
	if (ftw->level > 0 && !S_ISDIR(st->st_mode)) {
		total_size += st->st_size;
	}
	return 0;
}

static int remove_item(const char *path, const struct stat *st, int type, struct FTW *ftw)
{
	(void)st;
	(void)type;
	if (ftw->level > 0 && remove(path) != 0) {
		failures++;
	}
	return 0;
}

/* Size in bytes of every file in the bin, folders' contents included, and its top-level items. */
int32_t SHQueryRecycleBinW(const uint16_t *pszRootPath, SHQUERYRBINFO *pSHQueryRBInfo)
{
	char files[PATH_MAX];
	(void)pszRootPath;
	if (pSHQueryRBInfo == NULL) {
		return E_INVALIDARG;
	}
	total_size = 0;
	item_count = 0;
	if (trash_path(files, sizeof(files), "files") != 0) {
		return E_FAIL;
	}
	if (nftw(files, count_item, 16, FTW_PHYS) != 0 && errno != ENOENT) {
		return E_FAIL;
	}
	pSHQueryRBInfo->i64Size = total_size;
	pSHQueryRBInfo->i64NumItems = item_count;
	return S_OK;
}

/* Deletes every item in the bin and every *.trashinfo entry describing one. */
int32_t SHEmptyRecycleBinW(void *hwnd, const uint16_t *pszRootPath, uint32_t dwFlags)
{
	char files[PATH_MAX];
	char info[PATH_MAX];
	char entry[PATH_MAX];
	DIR *dir;
	struct dirent *e;
	(void)hwnd;
	(void)pszRootPath;
	(void)dwFlags;
	failures = 0;
	if (trash_path(files, sizeof(files), "files") != 0 || trash_path(info, sizeof(info), "info") != 0) {
		return E_FAIL;
	}
	if (nftw(files, remove_item, 16, FTW_DEPTH | FTW_PHYS) != 0 && errno != ENOENT) {
		failures++;
	}
	dir = opendir(info);
	if (dir != NULL) {
		while ((e = readdir(dir)) != NULL) {
			size_t len = strlen(e->d_name);
			if (len > 10 && strcmp(e->d_name + len - 10, ".trashinfo") == 0
				&& snprintf(entry, sizeof(entry), "%s/%s", info, e->d_name) < (int)sizeof(entry)
				&& remove(entry) != 0) {
				failures++;
			}
		}
		closedir(dir);
	}
	return (failures == 0) ? S_OK : E_FAIL;
}
