/*
 * Stand-in for the ETW functions of Windows' advapi32.dll (EventRegister, EventUnregister,
 * EventSetInformation, EventWriteTransfer), built to libAdvApi32.so.
 *
 * With STANDIN_DIR set when a provider registers, this plays a listening session: it enables the
 * provider (every keyword, verbose) through its enable callback, and writes each event as one line
 * to $STANDIN_DIR/etw.log, split by tabs: the provider (name from its traits, else its GUID), the
 * event descriptor (id, version, channel, level, opcode, task, keyword), then the event's fields.
 * TraceLogging events are decoded from their metadata (event name, then name=value per field, with
 * groups and struct arrays as dotted names); manifest events show their data blobs in order, strings
 * as text and 4-byte values as numbers. Without STANDIN_DIR providers stay disabled.
 */
#include <inttypes.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct { uint16_t Id; uint8_t Version, Channel, Level, Opcode; uint16_t Task; uint64_t Keyword; } EVENT_DESCRIPTOR;
typedef struct { uint64_t Ptr; uint32_t Size; uint8_t Type, Reserved1; uint16_t Reserved2; } EVENT_DATA_DESCRIPTOR;
typedef void (*PENABLECALLBACK)(const GUID *, uint32_t, uint8_t, uint64_t, uint64_t, void *, void *);

#define MAX_PROVIDERS 256
static struct { int used; GUID id; char name[256]; char dir[4096]; } providers[MAX_PROVIDERS];

uint32_t EventRegister(const GUID *id, PENABLECALLBACK callback, void *context, uint64_t *handle)
{
    const char *dir = getenv("STANDIN_DIR");
    for (int i = 0; i < MAX_PROVIDERS; i++) {
        if (providers[i].used) continue;
        providers[i].used = 1;
        providers[i].id = *id;
        providers[i].name[0] = 0;
        snprintf(providers[i].dir, sizeof providers[i].dir, "%s", dir ? dir : "");
        *handle = (uint64_t)i + 1;
        if (dir && *dir && callback) callback(id, 1, 5, ~0ULL, 0, NULL, context);
        return 0;
    }
    *handle = 0;
    return 8; /* ERROR_NOT_ENOUGH_MEMORY */
}

uint32_t EventUnregister(uint64_t handle)
{
    if (handle == 0 || handle > MAX_PROVIDERS) return 6; /* ERROR_INVALID_HANDLE */
    providers[handle - 1].used = 0;
    return 0;
}

/* A provider traits blob: its size (2 bytes), then the provider name, null-terminated. */
static void traits_name(const uint8_t *traits, uint32_t size, char *name, size_t capacity)
{
    if (size > 2) snprintf(name, capacity, "%.*s", (int)strnlen((const char *)traits + 2, size - 2), traits + 2);
}

uint32_t EventSetInformation(uint64_t handle, int informationClass, void *information, uint32_t length)
{
    if (handle == 0 || handle > MAX_PROVIDERS) return 6;
    if (informationClass == 2) traits_name(information, length, providers[handle - 1].name, sizeof providers[handle - 1].name);
    return 0;
}

/* Writes text with tabs and line breaks escaped, so that every event stays on one line. */
static void put_text(FILE *f, const char *s, size_t n)
{
    for (size_t i = 0; i < n && s[i]; i++) {
        if (s[i] == '\t') fputs("\\t", f);
        else if (s[i] == '\n') fputs("\\n", f);
        else if (s[i] == '\r') fputs("\\r", f);
        else fputc(s[i], f);
    }
}

/* Writes n utf-16 units (or up to the first null) as utf-8; returns the units read, null included. */
static size_t put_utf16(FILE *f, const uint8_t *p, size_t n)
{
    size_t i = 0;
    for (; i < n; i++) {
        uint32_t c = p[2 * i] | p[2 * i + 1] << 8;
        if (c == 0) return i + 1;
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) {
            uint32_t low = p[2 * i + 2] | p[2 * i + 3] << 8;
            c = 0x10000 + ((c - 0xD800) << 10) + (low - 0xDC00);
            i++;
        }
        char u[4]; size_t len;
        if (c < 0x80) { u[0] = (char)c; len = 1; }
        else if (c < 0x800) { u[0] = (char)(0xC0 | c >> 6); u[1] = (char)(0x80 | (c & 0x3F)); len = 2; }
        else if (c < 0x10000) { u[0] = (char)(0xE0 | c >> 12); u[1] = (char)(0x80 | (c >> 6 & 0x3F)); u[2] = (char)(0x80 | (c & 0x3F)); len = 3; }
        else { u[0] = (char)(0xF0 | c >> 18); u[1] = (char)(0x80 | (c >> 12 & 0x3F)); u[2] = (char)(0x80 | (c >> 6 & 0x3F)); u[3] = (char)(0x80 | (c & 0x3F)); len = 4; }
        put_text(f, u, len);
    }
    return i;
}

static void put_guid(FILE *f, const uint8_t *p)
{
    GUID g;
    memcpy(&g, p, sizeof g);
    fprintf(f, "%08x-%04x-%04x-%02x%02x-%02x%02x%02x%02x%02x%02x", g.d1, g.d2, g.d3,
            g.d4[0], g.d4[1], g.d4[2], g.d4[3], g.d4[4], g.d4[5], g.d4[6], g.d4[7]);
}

/* The reading state of a TraceLogging event: its metadata, and its payload (the data blobs joined). */
typedef struct { const uint8_t *meta; size_t metaEnd, m; const uint8_t *data; size_t dataEnd, d; } reader;

enum { IN_UNICODESTRING = 1, IN_ANSISTRING, IN_INT8, IN_UINT8, IN_INT16, IN_UINT16, IN_INT32, IN_UINT32, IN_INT64,
       IN_UINT64, IN_FLOAT, IN_DOUBLE, IN_BOOL32, IN_BINARY, IN_GUID, IN_POINTER, IN_FILETIME, IN_SYSTEMTIME, IN_SID,
       IN_HEXINT32, IN_HEXINT64, IN_COUNTEDSTRING, IN_COUNTEDANSISTRING, IN_STRUCT, IN_COUNTEDBINARY };
#define OUT_BOOLEAN 3

static int take(reader *r, void *out, size_t n)
{
    if (r->d + n > r->dataEnd) return 0;
    if (out) memcpy(out, r->data + r->d, n);
    r->d += n;
    return 1;
}

/* Writes one value of a scalar field; returns 0 when the payload runs out. */
static int put_value(FILE *f, reader *r, int type, int out)
{
    union { int8_t i8; uint8_t u8; int16_t i16; uint16_t u16; int32_t i32; uint32_t u32; int64_t i64; uint64_t u64; float f32; double f64; uint8_t b[16]; } v;
    size_t n;
    switch (type) {
    case IN_UNICODESTRING:
        n = put_utf16(f, r->data + r->d, (r->dataEnd - r->d) / 2);
        r->d += 2 * n;
        return 1;
    case IN_ANSISTRING:
        n = strnlen((const char *)r->data + r->d, r->dataEnd - r->d);
        put_text(f, (const char *)r->data + r->d, n);
        r->d += n + (r->d + n < r->dataEnd);
        return 1;
    case IN_COUNTEDSTRING: case IN_COUNTEDANSISTRING: case IN_BINARY: case IN_COUNTEDBINARY:
        if (!take(r, &v.u16, 2) || r->d + v.u16 > r->dataEnd) return 0;
        if (type == IN_COUNTEDSTRING) put_utf16(f, r->data + r->d, v.u16 / 2);
        else if (type == IN_COUNTEDANSISTRING) put_text(f, (const char *)r->data + r->d, v.u16);
        else for (size_t i = 0; i < v.u16; i++) fprintf(f, "%02x", r->data[r->d + i]);
        r->d += v.u16;
        return 1;
    case IN_INT8: if (!take(r, &v, 1)) return 0; fprintf(f, "%d", v.i8); return 1;
    case IN_UINT8:
        if (!take(r, &v, 1)) return 0;
        if (out == OUT_BOOLEAN) fputs(v.u8 ? "true" : "false", f); else fprintf(f, "%u", v.u8);
        return 1;
    case IN_INT16: if (!take(r, &v, 2)) return 0; fprintf(f, "%d", v.i16); return 1;
    case IN_UINT16: if (!take(r, &v, 2)) return 0; fprintf(f, "%u", v.u16); return 1;
    case IN_INT32: if (!take(r, &v, 4)) return 0; fprintf(f, "%" PRId32, v.i32); return 1;
    case IN_UINT32: if (!take(r, &v, 4)) return 0; fprintf(f, "%" PRIu32, v.u32); return 1;
    case IN_HEXINT32: if (!take(r, &v, 4)) return 0; fprintf(f, "0x%" PRIx32, v.u32); return 1;
    case IN_BOOL32: if (!take(r, &v, 4)) return 0; fputs(v.u32 ? "true" : "false", f); return 1;
    case IN_INT64: if (!take(r, &v, 8)) return 0; fprintf(f, "%" PRId64, v.i64); return 1;
    case IN_UINT64: case IN_FILETIME: if (!take(r, &v, 8)) return 0; fprintf(f, "%" PRIu64, v.u64); return 1;
    case IN_HEXINT64: case IN_POINTER: if (!take(r, &v, 8)) return 0; fprintf(f, "0x%" PRIx64, v.u64); return 1;
    case IN_FLOAT: if (!take(r, &v, 4)) return 0; fprintf(f, "%g", v.f32); return 1;
    case IN_DOUBLE: if (!take(r, &v, 8)) return 0; fprintf(f, "%g", v.f64); return 1;
    case IN_GUID: if (!take(r, &v, 16)) return 0; put_guid(f, v.b); return 1;
    case IN_SYSTEMTIME: if (!take(r, &v, 16)) return 0; fprintf(f, "%u-%02u-%02u", v.u16, (&v.u16)[1], (&v.u16)[3]); return 1;
    }
    return 0;
}

/* Decodes the next field of the metadata, under a dotted prefix; with emit 0 only its metadata is skipped. */
static int put_field(FILE *f, reader *r, const char *prefix, int emit)
{
    const char *name = (const char *)r->meta + r->m;
    size_t nameLength = strnlen(name, r->metaEnd - r->m);
    if (r->m + nameLength + 2 > r->metaEnd) return 0;
    r->m += nameLength + 1;
    int in = r->meta[r->m++], out = 0;
    if (in & 0x80) {
        if (r->m >= r->metaEnd) return 0;
        out = r->meta[r->m++];
        if (out & 0x80) while (r->m < r->metaEnd && (r->meta[r->m++] & 0x80)) {}
    }
    uint16_t count = 1;
    int isArray = (in & 0x60) != 0;
    if ((in & 0x60) == 0x20) { if (r->m + 2 > r->metaEnd) return 0; memcpy(&count, r->meta + r->m, 2); r->m += 2; }
    if (emit && (in & 0x60) == 0x40 && !take(r, &count, 2)) return 0;
    char path[1024];
    if ((in & 0x1F) == IN_STRUCT) {
        int fields = out & 0x7F;
        size_t start = r->m;
        if (!emit || count == 0) {
            for (int i = 0; i < fields; i++) if (!put_field(f, r, "", 0)) return 0;
            return 1;
        }
        for (uint16_t k = 0; k < count; k++) {
            r->m = start;
            if (isArray) snprintf(path, sizeof path, "%s%s[%u].", prefix, name, k);
            else snprintf(path, sizeof path, "%s%s.", prefix, name);
            for (int i = 0; i < fields; i++) if (!put_field(f, r, path, 1)) return 0;
        }
        return 1;
    }
    if (!emit) return 1;
    for (uint16_t k = 0; k < count; k++) {
        if (isArray) fprintf(f, "\t%s%s[%u]=", prefix, name, k);
        else fprintf(f, "\t%s%s=", prefix, name);
        if (!put_value(f, r, in & 0x1F, out & 0x7F)) return 0;
    }
    return 1;
}

static void put_tracelogging(FILE *f, const EVENT_DATA_DESCRIPTOR *meta, uint32_t count, const EVENT_DATA_DESCRIPTOR *data)
{
    size_t size = 0;
    for (uint32_t i = 0; i < count; i++) size += data[i].Size;
    uint8_t *payload = malloc(size ? size : 1);
    size = 0;
    for (uint32_t i = 0; i < count; i++) {
        if (data[i].Size) memcpy(payload + size, (const void *)(uintptr_t)data[i].Ptr, data[i].Size);
        size += data[i].Size;
    }
    reader r = { (const uint8_t *)(uintptr_t)meta->Ptr, meta->Size, 2, payload, size, 0 };
    while (r.m < r.metaEnd && (r.meta[r.m++] & 0x80)) {} /* event tags */
    const char *name = (const char *)r.meta + r.m;
    size_t nameLength = strnlen(name, r.metaEnd - r.m);
    fputc('\t', f);
    put_text(f, name, nameLength);
    r.m += nameLength + 1;
    while (r.m < r.metaEnd && put_field(f, &r, "", 1)) {}
    free(payload);
}

/* Manifest events: a blob sized as twice (or once) the number before it is a utf-16 (or ANSI) string. */
static void put_manifest(FILE *f, uint32_t count, const EVENT_DATA_DESCRIPTOR *data)
{
    int64_t previous = -1;
    for (uint32_t i = 0; i < count; i++) {
        const uint8_t *p = (const uint8_t *)(uintptr_t)data[i].Ptr;
        uint32_t size = data[i].Size;
        fputc('\t', f);
        if (previous > 0 && size == 2 * previous && p[size - 1] == 0 && p[size - 2] == 0) {
            put_utf16(f, p, size / 2);
            previous = -1;
        } else if (previous > 0 && size == previous && p[size - 1] == 0 && strlen((const char *)p) == size - 1) {
            put_text(f, (const char *)p, size);
            previous = -1;
        } else if (size == 4) {
            int32_t v;
            memcpy(&v, p, 4);
            fprintf(f, "%" PRId32, v);
            previous = v;
        } else {
            for (uint32_t k = 0; k < size; k++) fprintf(f, "%02x", p[k]);
            previous = -1;
        }
    }
}

uint32_t EventWriteTransfer(uint64_t handle, const EVENT_DESCRIPTOR *descriptor, const GUID *activityId,
                            const GUID *relatedActivityId, uint32_t count, const EVENT_DATA_DESCRIPTOR *data)
{
    (void)activityId; (void)relatedActivityId;
    if (handle == 0 || handle > MAX_PROVIDERS || !providers[handle - 1].used) return 6;
    if (!providers[handle - 1].dir[0]) return 0;
    char path[4200], name[256];
    snprintf(path, sizeof path, "%s/etw.log", providers[handle - 1].dir);
    FILE *f = fopen(path, "a");
    if (!f) return 0;
    snprintf(name, sizeof name, "%s", providers[handle - 1].name);
    if (count > 0 && data[0].Type == 2) traits_name((const uint8_t *)(uintptr_t)data[0].Ptr, data[0].Size, name, sizeof name);
    if (name[0]) put_text(f, name, sizeof name);
    else put_guid(f, (const uint8_t *)&providers[handle - 1].id);
    fprintf(f, "\t%u\t%u\t%u\t%u\t%u\t%u\t0x%" PRIx64, descriptor->Id, descriptor->Version, descriptor->Channel,
            descriptor->Level, descriptor->Opcode, descriptor->Task, descriptor->Keyword);
    if (count >= 2 && data[0].Type == 2 && data[1].Type == 1) put_tracelogging(f, &data[1], count - 2, data + 2);
    else put_manifest(f, count, data);
    fputc('\n', f);
    fclose(f);
    return 0;
}
