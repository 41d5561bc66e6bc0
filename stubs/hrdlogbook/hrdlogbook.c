/*
 * IxsaNo stand-in for the HRD logbook server interface (HRDLogbookInterface.dll).
 *
 * Built with gcc as an ELF shared library named HRDLogbookInterface.dll (see Makefile). It
 * exports the functions HRDLogbookInterface.cs imports and calls, with UTF-16LE strings, bool
 * as a 4-byte int, and replies freed by HRDLogbookInterfaceFree.
 *
 * A database is the file <DATA_DIR>/<name>.txt: one QSO per line, tab-separated FIELD=value
 * pairs with HRD field names; lines starting with '#' are kept as they are. TIME_ON and
 * TIME_OFF are stored as "yyyyMMdd HHmmss", QSLSDATE and QSLRDATE as "yyyyMMdd", QSL_SENT_VIA
 * and QSL_RCVD_VIA as one letter.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#ifndef DATA_DIR
#define DATA_DIR "."
#endif

#define EXPORT __attribute__((visibility("default")))
#define MAXF 64

struct rec {
	char *line;		/* comment line, or NULL for a QSO */
	int n;
	char *key[MAXF], *val[MAXF];
};

static int connected;
static char database[256];

/* UTF-16LE (zero-terminated) to a malloc'd UTF-8 string */
static char *from16(const uint16_t *s)
{
	size_t n = 0, i;
	char *out, *p;

	while (s && s[n])
		n++;
	p = out = malloc(n * 3 + 1);
	for (i = 0; i < n; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80)
			*p++ = c;
		else if (c < 0x800) {
			*p++ = 0xC0 | c >> 6;
			*p++ = 0x80 | (c & 0x3F);
		} else if (c < 0x10000) {
			*p++ = 0xE0 | c >> 12;
			*p++ = 0x80 | (c >> 6 & 0x3F);
			*p++ = 0x80 | (c & 0x3F);
		} else {
			*p++ = 0xF0 | c >> 18;
			*p++ = 0x80 | (c >> 12 & 0x3F);
			*p++ = 0x80 | (c >> 6 & 0x3F);
			*p++ = 0x80 | (c & 0x3F);
		}
	}
	*p = 0;
	return out;
}

/* UTF-8 to a malloc'd zero-terminated UTF-16LE string */
static uint16_t *to16(const char *s)
{
	size_t n = strlen(s);
	uint16_t *out = malloc((n + 1) * sizeof(uint16_t)), *p = out;
	const unsigned char *u = (const unsigned char *)s;

	while (*u) {
		uint32_t c = *u++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more)
			c &= 0x3F >> more;
		while (more-- && (*u & 0xC0) == 0x80)
			c = c << 6 | (*u++ & 0x3F);
		if (c >= 0x10000) {
			*p++ = 0xD800 + ((c - 0x10000) >> 10);
			*p++ = 0xDC00 + ((c - 0x10000) & 0x3FF);
		} else
			*p++ = c;
	}
	*p = 0;
	return out;
}

/* a list "A\0B\0...\0\0" of at most max strings, or of exactly max ones when exact is set
 * (a list of values may hold empty strings); returns the count */
static int list16(const uint16_t *s, char **out, int max, int exact)
{
	int n = 0;

	while (s && (exact || *s) && n < max) {
		out[n++] = from16(s);
		while (*s)
			s++;
		s++;
	}
	return n;
}

static void path(char *buf, size_t len)
{
	snprintf(buf, len, "%s/%s.txt", DATA_DIR, database);
}

static int load(struct rec **recs)
{
	char file[512], buf[8192];
	FILE *f;
	int n = 0, cap = 16;

	*recs = NULL;
	path(file, sizeof file);
	if (!database[0] || !(f = fopen(file, "r")))
		return -1;
	*recs = calloc(cap, sizeof **recs);
	while (fgets(buf, sizeof buf, f)) {
		struct rec *r;
		char *tok, *save;

		buf[strcspn(buf, "\r\n")] = 0;
		if (!buf[0])
			continue;
		if (n == cap)
			*recs = realloc(*recs, (cap *= 2) * sizeof **recs);
		r = &(*recs)[n++];
		memset(r, 0, sizeof *r);
		if (buf[0] == '#') {
			r->line = strdup(buf);
			continue;
		}
		for (tok = strtok_r(buf, "\t", &save); tok && r->n < MAXF; tok = strtok_r(NULL, "\t", &save)) {
			char *eq = strchr(tok, '=');
			if (!eq)
				continue;
			*eq = 0;
			r->key[r->n] = strdup(tok);
			r->val[r->n++] = strdup(eq + 1);
		}
	}
	fclose(f);
	return n;
}

static void release(struct rec *recs, int n)
{
	int i, j;

	for (i = 0; i < n; i++) {
		free(recs[i].line);
		for (j = 0; j < recs[i].n; j++) {
			free(recs[i].key[j]);
			free(recs[i].val[j]);
		}
	}
	free(recs);
}

static int save(struct rec *recs, int n)
{
	char file[512], tmp[520];
	FILE *f;
	int i, j;

	path(file, sizeof file);
	snprintf(tmp, sizeof tmp, "%s.new", file);
	if (!(f = fopen(tmp, "w")))
		return 0;
	for (i = 0; i < n; i++) {
		if (recs[i].line)
			fputs(recs[i].line, f);
		for (j = 0; j < recs[i].n; j++)
			fprintf(f, "%s%s=%s", j ? "\t" : "", recs[i].key[j], recs[i].val[j]);
		fputc('\n', f);
	}
	if (fclose(f) != 0)
		return 0;
	return rename(tmp, file) == 0;
}

static const char *get(const struct rec *r, const char *key)
{
	int i;

	for (i = 0; i < r->n; i++)
		if (!strcmp(r->key[i], key))
			return r->val[i];
	return NULL;
}

static struct rec *find(struct rec *recs, int n, long pk)
{
	int i;

	for (i = 0; i < n; i++) {
		const char *v = recs[i].line ? NULL : get(&recs[i], "PRIMARY_KEY");
		if (v && atol(v) == pk)
			return &recs[i];
	}
	return NULL;
}

struct buf {
	char *p;
	size_t len, cap;
};

static void put(struct buf *b, const char *s, size_t n)
{
	if (b->len + n + 1 > b->cap) {
		while (b->len + n + 1 > b->cap)
			b->cap = b->cap ? b->cap * 2 : 4096;
		b->p = realloc(b->p, b->cap);
	}
	memcpy(b->p + b->len, s, n);
	b->p[b->len += n] = 0;
}

static void puts_xml(struct buf *b, const char *s)
{
	for (; *s; s++) {
		if (*s == '&')
			put(b, "&amp;", 5);
		else if (*s == '<')
			put(b, "&lt;", 4);
		else if (*s == '>')
			put(b, "&gt;", 4);
		else
			put(b, s, 1);
	}
}

/* a stored value as the server shows it: dates in MM/dd/yyyy, via letters as words */
static void format(char *out, size_t len, const char *key, const char *v)
{
	static const char *via[] = { "B", "Bureau", "D", "Direct", "E", "Electronic", "M", "Manager", NULL };
	int i;

	if (!strcmp(key, "TIME_ON") && strlen(v) == 15)
		snprintf(out, len, "%.2s/%.2s/%.4s@%.2s:%.2s:%.2s", v + 4, v + 6, v, v + 9, v + 11, v + 13);
	else if (!strcmp(key, "TIME_OFF") && strlen(v) == 15)
		snprintf(out, len, "%.2s:%.2s:%.2s", v + 9, v + 11, v + 13);
	else if ((!strcmp(key, "QSLSDATE") || !strcmp(key, "QSLRDATE")) && strlen(v) == 8)
		snprintf(out, len, "%.2s/%.2s/%.4s", v + 4, v + 6, v);
	else {
		snprintf(out, len, "%s", v);
		if (!strcmp(key, "QSL_SENT_VIA") || !strcmp(key, "QSL_RCVD_VIA"))
			for (i = 0; via[i]; i += 2)
				if (!strcasecmp(v, via[i]))
					snprintf(out, len, "%s", via[i + 1]);
	}
}

EXPORT int HRDLogbookInterfaceConnect(const uint16_t *address, uint16_t port)
{
	(void)address;
	(void)port;
	connected = 1;
	return 1;
}

EXPORT void HRDLogbookInterfaceDisconnect(void)
{
	connected = 0;
	database[0] = 0;
}

EXPORT int HRDLogbookInterfaceSelectDabatase(const uint16_t *name)
{
	char *s = from16(name), file[512];
	FILE *f;

	database[0] = 0;
	if (connected && s[0] && strlen(s) < sizeof database && !strchr(s, '/')) {
		strcpy(database, s);
		path(file, sizeof file);
		if ((f = fopen(file, "r")))
			fclose(f);
		else
			database[0] = 0;
	}
	free(s);
	return database[0] != 0;
}

EXPORT void *HRDLogbookInterfaceGetRecordsEx(int32_t count, const uint16_t *callsign, const uint16_t *fields, uint32_t *nReturn)
{
	char *field[MAXF * 2], *call = from16(callsign), value[1024];
	struct rec *recs;
	struct buf b = { 0 };
	int nf = list16(fields, field, MAXF * 2, 0), n = load(&recs), i, j, got = 0;
	uint16_t *out;

	put(&b, "<HRD>", 5);
	for (i = 0; i < n && (count <= 0 || got < count); i++) {
		const char *c = recs[i].line ? NULL : get(&recs[i], "CALL");
		if (!c || (call[0] && strcasecmp(c, call)))
			continue;
		got++;
		put(&b, "<QSO>", 5);
		for (j = 0; j < nf; j++) {
			const char *v = get(&recs[i], field[j]);
			if (!v)
				continue;
			format(value, sizeof value, field[j], v);
			put(&b, "<", 1);
			put(&b, field[j], strlen(field[j]));
			put(&b, ">", 1);
			puts_xml(&b, value);
			put(&b, "</", 2);
			put(&b, field[j], strlen(field[j]));
			put(&b, ">", 1);
		}
		put(&b, "</QSO>", 6);
	}
	put(&b, "</HRD>", 6);
	if (nReturn)
		*nReturn = got;
	out = to16(b.p);
	free(b.p);
	release(recs, n < 0 ? 0 : n);
	for (j = 0; j < nf; j++)
		free(field[j]);
	free(call);
	return out;
}

EXPORT void HRDLogbookInterfaceFree(void *p)
{
	free(p);
}

EXPORT int HRDLogbookInterfaceModifyNull(const uint16_t *fields, const uint16_t *values)
{
	char *key[MAXF], *val[MAXF], *p;
	struct rec *recs, *r;
	int nk = list16(fields, key, MAXF, 0), nv = list16(values, val, nk, 1), n = load(&recs), i, j, ok = 0;

	r = (nk > 0 && !strcmp(key[0], "COL_PRIMARY_KEY")) ? find(recs, n, atol(val[0])) : NULL;
	if (r) {
		for (i = 1; i < nk; i++) {
			for (p = val[i]; *p; p++)
				if (*p == '\t' || *p == '\n' || *p == '\r')
					*p = ' ';
			for (j = 0; j < r->n && strcmp(r->key[j], key[i]); j++)
				;
			if (j == r->n) {
				if (j == MAXF)
					continue;
				r->key[r->n++] = strdup(key[i]);
			} else
				free(r->val[j]);
			r->val[j] = strdup(val[i]);
		}
		ok = save(recs, n);
	}
	release(recs, n < 0 ? 0 : n);
	for (i = 0; i < nk; i++)
		free(key[i]);
	for (i = 0; i < nv; i++)
		free(val[i]);
	return ok;
}

/* The server would open its QSO editor here; the stand-in only checks the key. */
EXPORT int HRDLogbookInterfaceModify(uint32_t key)
{
	struct rec *recs;
	int n = load(&recs), ok = find(recs, n, key) != NULL;

	release(recs, n < 0 ? 0 : n);
	return ok;
}
