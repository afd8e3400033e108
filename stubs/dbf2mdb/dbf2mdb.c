/*
 * Stands in for the dBase-to-Access converter that dbftomdb.cs runs: the program `dbf2mdb` beside
 * selmero (dbftomdb.dbf2mdb) and the library dbf2mdb_d.dll (dbftomdb.dbf2mdb_dll, DBFtoMDB_Converter,
 * mapped to libdbf2mdb_d.so for Mono). Both are built from this file.
 *
 * It reads a dBase table (dBase III/IV, FoxPro, Visual FoxPro: its header, fields and records, memos
 * from the .dbt or .fpt beside it) and writes it as a table of a database in the Jet stand-in's file
 * format (stubs/OleDb): an SQLite file whose column types are the Jet type names, text columns
 * TEXT(n) and LONGTEXT without regard to case, dates as text 'yyyy-MM-dd HH:mm:ss', Yes/No as -1/0.
 * The table is named after the dBase file. Text is read as Windows-1252 and kept as UTF-8.
 *
 *   dbf2mdb [/options] input.dbf output.mdb [/options]
 *
 *   /OVERWRITE=1       start a new database file; 0 (the default) adds the table to the file there
 *   /OVERWRITETABLE=1  replace a table of that name; 0 (the default) adds the rows to it
 *   /SKIPDEL=1         leave out the records marked deleted
 *   /REMTRAIL=1        remove trailing blanks from text
 *   /REMCRLF=1         remove carriage returns and line feeds from text
 *   /PASSWORD=p        the database's password: a database that has one opens only with it (the
 *                      stand-in keeps it in the table MSysPassword); a new database gets none
 *   /KEY=k             the component's licence key: taken, not checked
 *   /ASIS /BATCH /SILENT  field names as they are, no questions, no messages: what this does anyway
 *
 * Paths may be written the Windows way (backslashes, any letter case). The program exits 0 when the
 * table was written, 1 when not, with the reason on standard error.
 */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>
#include <sqlite3.h>

typedef struct {
	char name[12];
	char type;
	int length, decimals, offset;
} field;

typedef struct {
	const char *input, *output, *password;
	int overwrite, overwritetable, skipdel, remtrail, remcrlf;
} options;

static int fail(const char *what, const char *detail)
{
	fprintf(stderr, "dbf2mdb: %s%s%s\n", what, detail ? ": " : "", detail ? detail : "");
	return 1;
}

/* A Windows path on this system: backslashes become slashes, and each part that isn't there as
   written is looked for in any letter case. The result is malloc'd. */
static char *localpath(const char *path)
{
	char *p = strdup(path), *out = malloc(strlen(path) + 2), *part;
	size_t n = 0;
	for (char *c = p; *c; c++)
		if (*c == '\\')
			*c = '/';
	out[0] = 0;
	if (p[0] == '/')
		strcpy(out, "/");
	for (part = strtok(p, "/"); part; part = strtok(NULL, "/")) {
		n = strlen(out);
		if (n > 0 && out[n - 1] != '/')
			strcat(out, "/");
		n = strlen(out);
		strcat(out, part);
		if (access(out, F_OK) == 0)
			continue;
		out[n] = 0;
		DIR *d = opendir(n ? out : ".");
		struct dirent *e;
		const char *found = part;
		while (d && (e = readdir(d)))
			if (strcasecmp(e->d_name, part) == 0) {
				found = e->d_name;
				break;
			}
		strcat(out, found);
		if (d)
			closedir(d);
	}
	free(p);
	return out;
}

static unsigned le16(const unsigned char *b) { return b[0] | b[1] << 8; }
static unsigned long le32(const unsigned char *b) { return b[0] | b[1] << 8 | b[2] << 16 | (unsigned long)b[3] << 24; }
static unsigned long be32(const unsigned char *b) { return (unsigned long)b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]; }

/* Windows-1252 text as UTF-8, malloc'd; removes trailing blanks and line breaks as asked. */
static char *utf8(const unsigned char *s, size_t n, const options *o)
{
	static const unsigned short high[32] = {
		0x20AC, 0x81, 0x201A, 0x0192, 0x201E, 0x2026, 0x2020, 0x2021, 0x02C6, 0x2030, 0x0160, 0x2039, 0x0152, 0x8D, 0x017D, 0x8F,
		0x90, 0x2018, 0x2019, 0x201C, 0x201D, 0x2022, 0x2013, 0x2014, 0x02DC, 0x2122, 0x0161, 0x203A, 0x0153, 0x9D, 0x017E, 0x0178 };
	char *out = malloc(n * 3 + 1), *q = out;
	if (o->remtrail)
		while (n > 0 && (s[n - 1] == ' ' || s[n - 1] == 0))
			n--;
	for (size_t i = 0; i < n; i++) {
		unsigned c = s[i];
		if (o->remcrlf && (c == '\r' || c == '\n'))
			continue;
		if (c >= 0x80 && c < 0xA0)
			c = high[c - 0x80];
		if (c < 0x80)
			*q++ = (char)c;
		else if (c < 0x800) {
			*q++ = (char)(0xC0 | c >> 6);
			*q++ = (char)(0x80 | (c & 0x3F));
		} else {
			*q++ = (char)(0xE0 | c >> 12);
			*q++ = (char)(0x80 | (c >> 6 & 0x3F));
			*q++ = (char)(0x80 | (c & 0x3F));
		}
	}
	*q = 0;
	return out;
}

/* The memo file beside the table: FoxPro's .fpt (sized blocks) or dBase's .dbt (512-byte blocks,
   text ended by 0x1A). */
typedef struct {
	FILE *f;
	int fox;
	unsigned long blocksize;
} memofile;

static void openmemo(memofile *m, const char *dbf)
{
	size_t n = strlen(dbf);
	char *name = malloc(n + 1), *path;
	memset(m, 0, sizeof *m);
	if (n < 4)
		return;
	strcpy(name, dbf);
	for (int fox = 1; fox >= 0 && !m->f; fox--) {
		strcpy(name + n - 3, fox ? "fpt" : "dbt");
		path = localpath(name);
		m->f = fopen(path, "rb");
		m->fox = fox;
		free(path);
	}
	free(name);
	unsigned char h[8];
	m->blocksize = 512;
	if (m->f && m->fox && fread(h, 1, 8, m->f) == 8)
		m->blocksize = h[6] << 8 | h[7];
	if (m->blocksize == 0)
		m->blocksize = 512;
}

/* The memo at block `block`, malloc'd with its length in *len; NULL when there is none. */
static unsigned char *readmemo(memofile *m, unsigned long block, size_t *len)
{
	if (!m->f || block == 0 || fseek(m->f, (long)(block * m->blocksize), SEEK_SET) != 0)
		return NULL;
	if (m->fox) {
		unsigned char h[8];
		if (fread(h, 1, 8, m->f) != 8)
			return NULL;
		*len = be32(h + 4);
		unsigned char *data = malloc(*len + 1);
		*len = fread(data, 1, *len, m->f);
		return data;
	}
	size_t cap = 512, n = 0;
	unsigned char *data = malloc(cap);
	int c;
	while ((c = fgetc(m->f)) != EOF && c != 0x1A) {
		if (n == cap)
			data = realloc(data, cap *= 2);
		data[n++] = (unsigned char)c;
	}
	*len = n;
	return data;
}

static const char *jettype(const field *f, char *buf)
{
	switch (toupper((unsigned char)f->type)) {
	case 'C': sprintf(buf, "TEXT(%d) COLLATE NOCASE", f->length); return buf;
	case 'M': return "LONGTEXT COLLATE NOCASE";
	case 'N': case 'F': case 'B': return "DOUBLE";
	case 'I': return "LONG";
	case 'Y': return "CURRENCY";
	case 'D': case 'T': return "DATETIME";
	case 'L': return "YESNO";
	}
	return "LONGBINARY";
}

static void quote(char out[300], const char *name)
{
	snprintf(out, 300, "\"%.290s\"", name);
}

/* Binds the value of field f of a record to parameter i of the insert. */
static void bindvalue(sqlite3_stmt *st, int i, const field *f, const unsigned char *v, memofile *memo, const options *o)
{
	char buf[64];
	char *text;
	size_t n = (size_t)f->length, len;
	switch (toupper((unsigned char)f->type)) {
	case 'C':
		text = utf8(v, n, o);
		sqlite3_bind_text(st, i, text, -1, free);
		return;
	case 'N': case 'F': {
		if (n >= sizeof buf)
			n = sizeof buf - 1;
		memcpy(buf, v, n);
		buf[n] = 0;
		char *end, *start = buf;
		while (*start == ' ')
			start++;
		double x = strtod(start, &end);
		if (end == start)
			sqlite3_bind_null(st, i);
		else
			sqlite3_bind_double(st, i, x);
		return;
	}
	case 'B': {
		double x;
		memcpy(&x, v, sizeof x);
		sqlite3_bind_double(st, i, x);
		return;
	}
	case 'I':
		sqlite3_bind_int64(st, i, (long)(int)le32(v));
		return;
	case 'Y': {
		long long c = (long long)le32(v) | (long long)le32(v + 4) << 32;
		sqlite3_bind_double(st, i, c / 10000.0);
		return;
	}
	case 'D':
		if (n < 8 || !isdigit(v[0])) {
			sqlite3_bind_null(st, i);
			return;
		}
		sprintf(buf, "%.4s-%.2s-%.2s 00:00:00", v, v + 4, v + 6);
		sqlite3_bind_text(st, i, buf, -1, SQLITE_TRANSIENT);
		return;
	case 'T': {
		/* a Julian day number and the milliseconds since midnight */
		long jd = (long)le32(v), ms = (long)le32(v + 4);
		if (jd == 0) {
			sqlite3_bind_null(st, i);
			return;
		}
		long a = jd + 32044, b = (4 * a + 3) / 146097, c = a - 146097 * b / 4;
		long d = (4 * c + 3) / 1461, e = c - 1461 * d / 4, m = (5 * e + 2) / 153;
		sprintf(buf, "%04ld-%02ld-%02ld %02ld:%02ld:%02ld", 100 * b + d - 4800 + m / 10, m + 3 - 12 * (m / 10),
			e - (153 * m + 2) / 5 + 1, ms / 3600000, ms / 60000 % 60, ms / 1000 % 60);
		sqlite3_bind_text(st, i, buf, -1, SQLITE_TRANSIENT);
		return;
	}
	case 'L':
		if (strchr("TtYy", v[0]) && v[0])
			sqlite3_bind_int(st, i, -1);
		else if (strchr("FfNn", v[0]) && v[0])
			sqlite3_bind_int(st, i, 0);
		else
			sqlite3_bind_null(st, i);
		return;
	case 'M': {
		/* the memo's block: ten digits (dBase, FoxPro) or four bytes (Visual FoxPro) */
		unsigned long block = 0;
		if (n == 4)
			block = le32(v);
		else {
			memcpy(buf, v, n < sizeof buf ? n : sizeof buf - 1);
			buf[n < sizeof buf ? n : sizeof buf - 1] = 0;
			block = strtoul(buf, NULL, 10);
		}
		unsigned char *data = readmemo(memo, block, &len);
		if (!data) {
			sqlite3_bind_null(st, i);
			return;
		}
		text = utf8(data, len, o);
		free(data);
		sqlite3_bind_text(st, i, text, -1, free);
		return;
	}
	}
	sqlite3_bind_null(st, i);
}

static int exec(sqlite3 *db, const char *sql)
{
	char *err = NULL;
	if (sqlite3_exec(db, sql, NULL, NULL, &err) == SQLITE_OK)
		return 0;
	fail(sql, err);
	sqlite3_free(err);
	return 1;
}

static int hastable(sqlite3 *db, const char *table)
{
	sqlite3_stmt *st;
	int found = 0;
	if (sqlite3_prepare_v2(db, "SELECT 1 FROM sqlite_master WHERE type = 'table' AND name = ? COLLATE NOCASE", -1, &st, NULL) != SQLITE_OK)
		return 0;
	sqlite3_bind_text(st, 1, table, -1, SQLITE_STATIC);
	found = sqlite3_step(st) == SQLITE_ROW;
	sqlite3_finalize(st);
	return found;
}

/* The password stored in the database, malloc'd, or NULL when it has none (no MSysPassword row). */
static char *storedpassword(sqlite3 *db)
{
	sqlite3_stmt *st;
	char *stored = NULL;
	if (sqlite3_prepare_v2(db, "SELECT Password FROM MSysPassword", -1, &st, NULL) != SQLITE_OK)
		return NULL;
	if (sqlite3_step(st) == SQLITE_ROW && sqlite3_column_text(st, 0))
		stored = strdup((const char *)sqlite3_column_text(st, 0));
	sqlite3_finalize(st);
	return stored;
}

static int convert(const options *o)
{
	char *in = localpath(o->input), *out = localpath(o->output);
	FILE *f = fopen(in, "rb");
	unsigned char h[32];
	int rc = 1;
	if (!f || fread(h, 1, 32, f) != 32) {
		rc = fail("cannot read the dBase table", in);
		goto done;
	}
	unsigned long records = le32(h + 4);
	unsigned headerlen = le16(h + 8), recordlen = le16(h + 10);

	/* the field descriptors, 32 bytes each, up to the 0x0D that ends them */
	field fields[256];
	int nfields = 0, offset = 1;
	unsigned char d[32];
	while (nfields < 256 && ftell(f) + 32 <= (long)headerlen && fread(d, 1, 1, f) == 1 && d[0] != 0x0D) {
		if (fread(d + 1, 1, 31, f) != 31)
			break;
		if (d[11] == '0') {
			/* Visual FoxPro's hidden null flags */
			offset += d[16];
			continue;
		}
		field *fl = &fields[nfields++];
		memcpy(fl->name, d, 11);
		fl->name[11] = 0;
		fl->type = (char)d[11];
		fl->length = d[16];
		fl->decimals = d[17];
		if (toupper((unsigned char)fl->type) == 'C')
			fl->length |= d[17] << 8;
		fl->offset = offset;
		offset += fl->length;
	}

	/* the table is named after the file, as the caller names it */
	const char *base = o->input;
	for (const char *c = o->input; *c; c++)
		if (*c == '/' || *c == '\\')
			base = c + 1;
	char table[256];
	snprintf(table, sizeof table, "%s", base);
	if (strrchr(table, '.'))
		*strrchr(table, '.') = 0;

	if (o->overwrite)
		remove(out);
	sqlite3 *db;
	if (sqlite3_open(out, &db) != SQLITE_OK) {
		rc = fail("cannot open the database", out);
		sqlite3_close(db);
		goto done;
	}
	char *stored = storedpassword(db);
	if (stored && strcmp(stored, o->password ? o->password : "") != 0) {
		free(stored);
		sqlite3_close(db);
		rc = fail("not a valid password", out);
		goto done;
	}
	free(stored);

	char *sql = malloc(600 + nfields * 300), name[300], type[64];
	char q[300];
	quote(q, table);
	exec(db, "BEGIN");
	if (o->overwritetable) {
		sprintf(sql, "DROP TABLE IF EXISTS %s", q);
		exec(db, sql);
	}
	sprintf(sql, "CREATE TABLE %s (", q);
	for (int i = 0; i < nfields; i++) {
		quote(name, fields[i].name);
		sprintf(sql + strlen(sql), "%s%s %s", i ? ", " : "", name, jettype(&fields[i], type));
	}
	strcat(sql, ")");
	if (!hastable(db, table) && exec(db, sql)) {
		exec(db, "ROLLBACK");
		sqlite3_close(db);
		free(sql);
		goto done;
	}
	sprintf(sql, "INSERT INTO %s (", q);
	for (int i = 0; i < nfields; i++) {
		quote(name, fields[i].name);
		sprintf(sql + strlen(sql), "%s%s", i ? ", " : "", name);
	}
	strcat(sql, ") VALUES (");
	for (int i = 0; i < nfields; i++)
		strcat(sql, i ? ", ?" : "?");
	strcat(sql, ")");
	sqlite3_stmt *st;
	if (sqlite3_prepare_v2(db, sql, -1, &st, NULL) != SQLITE_OK) {
		fail(sql, sqlite3_errmsg(db));
		exec(db, "ROLLBACK");
		sqlite3_close(db);
		free(sql);
		goto done;
	}
	free(sql);

	memofile memo;
	openmemo(&memo, o->input);
	unsigned char *record = malloc(recordlen ? recordlen : 1);
	fseek(f, headerlen, SEEK_SET);
	rc = 0;
	for (unsigned long r = 0; r < records && fread(record, 1, recordlen, f) == recordlen; r++) {
		if (record[0] == 0x1A)
			break;
		if (record[0] == '*' && o->skipdel)
			continue;
		for (int i = 0; i < nfields; i++)
			bindvalue(st, i + 1, &fields[i], record + fields[i].offset, &memo, o);
		if (sqlite3_step(st) != SQLITE_DONE) {
			rc = fail("cannot add a record", sqlite3_errmsg(db));
			break;
		}
		sqlite3_reset(st);
	}
	free(record);
	if (memo.f)
		fclose(memo.f);
	sqlite3_finalize(st);
	exec(db, rc ? "ROLLBACK" : "COMMIT");
	sqlite3_close(db);
done:
	if (f)
		fclose(f);
	free(in);
	free(out);
	return rc;
}

/* Reads the arguments: /NAME[=value] options (also several in one argument, as the library's
   callers pass them) and the input and output files. */
static int run(int argc, char **argv)
{
	options o = { NULL, NULL, NULL, 0, 0, 0, 0, 0 };
	static const char *names[] = { "KEY", "BATCH", "SILENT", "OVERWRITE", "SKIPDEL", "ASIS", "OVERWRITETABLE",
		"REMTRAIL", "REMCRLF", "PASSWORD", NULL };
	for (int i = 1; i < argc; i++) {
		char *arg = strdup(argv[i] ? argv[i] : ""), *opt = arg;
		int known = 0;
		for (int k = 0; names[k] && opt[0] == '/'; k++) {
			size_t n = strlen(names[k]);
			if (strncasecmp(opt + 1, names[k], n) == 0 && (opt[1 + n] == 0 || opt[1 + n] == '=' || opt[1 + n] == ' '))
				known = 1;
		}
		while (known && opt) {
			char *next = strstr(opt, " /");
			if (next)
				*next++ = 0;
			char *eq = strchr(opt, '='), *value = eq ? eq + 1 : "1";
			if (eq)
				*eq = 0;
			if (!strcasecmp(opt, "/OVERWRITE"))
				o.overwrite = atoi(value);
			else if (!strcasecmp(opt, "/OVERWRITETABLE"))
				o.overwritetable = atoi(value);
			else if (!strcasecmp(opt, "/SKIPDEL"))
				o.skipdel = atoi(value);
			else if (!strcasecmp(opt, "/REMTRAIL"))
				o.remtrail = atoi(value);
			else if (!strcasecmp(opt, "/REMCRLF"))
				o.remcrlf = atoi(value);
			else if (!strcasecmp(opt, "/PASSWORD"))
				o.password = strdup(value);
			opt = next;
		}
		if (!known) {
			if (!o.input)
				o.input = strdup(arg);
			else if (!o.output)
				o.output = strdup(arg);
		}
		free(arg);
	}
	if (!o.input || !o.output)
		return fail("usage", "dbf2mdb [/options] input.dbf output.mdb");
	return convert(&o);
}

void DBFtoMDB_Converter(const char *hwnd, int argc, char **argv)
{
	(void)hwnd;
	run(argc, argv);
}

#ifdef DBF2MDB_PROGRAM
int main(int argc, char **argv)
{
	return run(argc, argv);
}
#endif
