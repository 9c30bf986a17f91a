/*
 * Stand-in for the GIS engine's native core library "RuntimeCoreNet200_8_2.dll", which the
 * wrappers of part 132 (RuntimeCoreNet.GeneratedWrappers) call through P/Invoke. The real engine
 * is not served; this library exports only the entry points that the program 128_EsriTestApp
 * reaches (runtime start-up, a point from x/y, a linear unit from its WKID) and those a query's
 * parameters reach (where clause, object ids as an observed vector of elements), a portal made
 * from its URL (the portal layer's requests go through the managed HTTP stack) and the items of its
 * answers made from their JSON, and does their plain work from the input.
 *
 * Conventions, as the wrappers read them:
 *  - every call ends with a "void **out_error" argument; it is set to NULL on success and to an
 *    error handle on failure (Interop.CheckError wraps it in CoreError);
 *  - strings come back as a CoreInteropString struct {handle, bytes, count} holding UTF-8; the
 *    wrapper converts it and then calls CoreRT_String_destroy(handle) (Interop.ConvertString);
 *  - booleans are one signed byte; enums are 32-bit ints with the values of the C# enums
 *    (CoreUnitType, CoreErrorDomainType, CoreErrorType).
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>

#if defined(_WIN32)
#define EXPORT __declspec(dllexport)
#else
#define EXPORT __attribute__((visibility("default")))
#endif

/* ---- strings --------------------------------------------------------------------------- */

typedef struct {
    void *string_handle; /* the allocation CoreRT_String_destroy frees */
    const char *bytes;   /* UTF-8, not terminated as far as the wrapper is concerned */
    int32_t count;       /* number of bytes */
} interop_string;

static interop_string make_string(const char *text)
{
    interop_string s;
    size_t n = text ? strlen(text) : 0;
    char *copy = (char *)malloc(n + 1);
    if (copy) {
        memcpy(copy, text ? text : "", n + 1);
    }
    s.string_handle = copy;
    s.bytes = copy;
    s.count = copy ? (int32_t)n : 0;
    return s;
}

EXPORT void CoreRT_String_destroy(void *handle, void **out_error)
{
    free(handle);
    if (out_error) *out_error = NULL;
}

/* ---- errors ---------------------------------------------------------------------------- */

/* CoreErrorDomainType.ArcGISRuntime and CoreErrorType.CommonInvalidArgument / CommonNullPtr. */
enum { DOMAIN_RUNTIME = 0 };
enum { ERROR_INVALID_ARGUMENT = 5, ERROR_NULL_PTR = 9 };

typedef struct {
    int32_t code;
    int32_t domain;
    char *message;
} stub_error;

static void set_error(void **out_error, int32_t code, const char *message)
{
    stub_error *e;
    if (!out_error) return;
    e = (stub_error *)calloc(1, sizeof(stub_error));
    if (!e) { *out_error = NULL; return; }
    e->code = code;
    e->domain = DOMAIN_RUNTIME;
    e->message = strdup(message);
    *out_error = e;
}

static void ok(void **out_error)
{
    if (out_error) *out_error = NULL;
}

EXPORT int32_t CoreRT_Error_getCode(stub_error *e, void **out_error) { ok(out_error); return e ? e->code : 0; }
EXPORT int32_t CoreRT_Error_getDomain(stub_error *e, void **out_error) { ok(out_error); return e ? e->domain : -1; }
EXPORT interop_string CoreRT_Error_getMessage(stub_error *e, void **out_error) { ok(out_error); return make_string(e ? e->message : ""); }
EXPORT interop_string CoreRT_Error_getAdditionalMessage(stub_error *e, void **out_error) { (void)e; ok(out_error); return make_string(""); }
/* An error carries a dictionary of additional information; the stand-in's errors carry none, so
 * each call hands out a new empty dictionary (the wrapper reads its size and destroys it). */
typedef struct { int64_t size; } stub_dictionary;

EXPORT void *CoreRT_Error_getAdditionalInformation(stub_error *e, void **out_error)
{
    (void)e;
    ok(out_error);
    return calloc(1, sizeof(stub_dictionary));
}

EXPORT int64_t CoreRT_Dictionary_getSize(stub_dictionary *d, void **out_error) { ok(out_error); return d ? d->size : 0; }
EXPORT void CoreRT_Dictionary_destroy(stub_dictionary *d, void **out_error) { free(d); ok(out_error); }
EXPORT void *CoreRT_Error_getUnderlyingError(stub_error *e, void **out_error) { (void)e; ok(out_error); return NULL; }
EXPORT void *CoreRT_Error_getUserDefinedFailure(stub_error *e, void **out_error) { (void)e; ok(out_error); return NULL; }

EXPORT void CoreRT_Error_destroy(stub_error *e, void **out_error)
{
    if (e) { free(e->message); free(e); }
    ok(out_error);
}

/* ---- runtime environment -------------------------------------------------------------- */

static char *s_install_directory;
static char *s_temp_directory;
static char *s_feature_toggle_directory;
static void *s_platform_helpers_provider;
static int32_t s_screen_coordinate_type; /* CoreScreenCoordinateType */

static void keep_string(char **slot, const char *value)
{
    free(*slot);
    *slot = value ? strdup(value) : NULL;
}

EXPORT void CoreRT_ArcGISRuntimeEnvironment_setInstallDirectory(const char *path, void **out_error) { keep_string(&s_install_directory, path); ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_setTempDirectory(const char *path, void **out_error) { keep_string(&s_temp_directory, path); ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_setFeatureToggleDirectory(const char *path, void **out_error) { keep_string(&s_feature_toggle_directory, path); ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_enableBreakOnException(int8_t enable, void **out_error) { (void)enable; ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_enableLeakDetection(int8_t enable, void **out_error) { (void)enable; ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_disableRequestChaining(void **out_error) { ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_setScreenCoordinateType(int32_t type, void **out_error) { s_screen_coordinate_type = type; ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_setPlatformHelpersProvider(void *provider, void **out_error) { s_platform_helpers_provider = provider; ok(out_error); }

/* The engine would call these back (client reference released, request needed, Arcade console,
 * web socket needed); nothing on the program's path makes it do so, so they are only kept. */
static void *s_callbacks[4];
static void *s_callback_targets[4];
static void keep_callback(int slot, void *callback, void *target) { s_callbacks[slot] = callback; s_callback_targets[slot] = target; }

EXPORT void CoreRT_ArcGISRuntimeEnvironment_setClientReferenceReleaseCallback(void *callback, void *user_data, void **out_error) { keep_callback(0, callback, user_data); ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_setRequestRequiredCallback(void *callback, void *target, void **out_error) { keep_callback(1, callback, target); ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_setArcadeConsoleMessageCallback(void *callback, void *target, void **out_error) { keep_callback(2, callback, target); ok(out_error); }
EXPORT void CoreRT_ArcGISRuntimeEnvironment_setWebSocketConnectionRequiredCallback(void *callback, void *target, void **out_error) { keep_callback(3, callback, target); ok(out_error); }

/* ---- platform helpers provider --------------------------------------------------------- */

typedef struct {
    void *callbacks[3];
    void *targets[3];
} platform_helpers_provider;

EXPORT void *CoreRT_PlatformHelpersProvider_create(void **out_error)
{
    void *p = calloc(1, sizeof(platform_helpers_provider));
    if (!p) { set_error(out_error, ERROR_NULL_PTR, "Out of memory."); return NULL; }
    ok(out_error);
    return p;
}

EXPORT void CoreRT_PlatformHelpersProvider_destroy(void *provider, void **out_error) { free(provider); ok(out_error); }

static void provider_keep(void *provider, int slot, void *callback, void *target, void **out_error)
{
    platform_helpers_provider *p = (platform_helpers_provider *)provider;
    if (!p) { set_error(out_error, ERROR_NULL_PTR, "The platform helpers provider is null."); return; }
    p->callbacks[slot] = callback;
    p->targets[slot] = target;
    ok(out_error);
}

EXPORT void CoreRT_PlatformHelpersProvider_setApplicationLocaleCallback(void *p, void *cb, void *target, void **out_error) { provider_keep(p, 0, cb, target, out_error); }
EXPORT void CoreRT_PlatformHelpersProvider_setConvertDateTimeCallback(void *p, void *cb, void *target, void **out_error) { provider_keep(p, 1, cb, target, out_error); }
EXPORT void CoreRT_PlatformHelpersProvider_setConvertNumberCallback(void *p, void *cb, void *target, void **out_error) { provider_keep(p, 2, cb, target, out_error); }

/* ---- geometry: point ------------------------------------------------------------------ */

/* A point made from x and y has no z, no m and no spatial reference. */
typedef struct {
    double x, y, z, m;
} stub_geometry;

EXPORT void *CoreRT_Point_createWithXY(double x, double y, void **out_error)
{
    stub_geometry *g = (stub_geometry *)calloc(1, sizeof(stub_geometry));
    if (!g) { set_error(out_error, ERROR_NULL_PTR, "Out of memory."); return NULL; }
    g->x = x;
    g->y = y;
    g->z = NAN;
    g->m = NAN;
    ok(out_error);
    return g;
}

#define POINT_GETTER(name, field)                                                        \
    EXPORT double CoreRT_Point_##name(stub_geometry *g, void **out_error)                \
    {                                                                                     \
        if (!g) { set_error(out_error, ERROR_NULL_PTR, "The point is null."); return NAN; } \
        ok(out_error);                                                                    \
        return g->field;                                                                  \
    }
POINT_GETTER(getX, x)
POINT_GETTER(getY, y)
POINT_GETTER(getZ, z)
POINT_GETTER(getM, m)


EXPORT void CoreRT_Geometry_destroy(stub_geometry *g, void **out_error) { free(g); ok(out_error); }

/* ---- units ---------------------------------------------------------------------------- */

/* CoreUnitType.LinearUnit */
enum { UNIT_TYPE_LINEAR = 0 };

typedef struct {
    int32_t wkid;
    const char *name;
    const char *plural_display_name;
    double meters_per_unit;
} linear_unit;

/* The linear units LinearUnits names (ids as in CoreLinearUnitId), with exact conversion factors. */
static const linear_unit s_linear_units[] = {
    { 1025,  "Millimeter", "Millimeters", 0.001 },
    { 9001,  "Meter",      "Meters",      1.0 },
    { 9002,  "Foot",       "Feet",        0.3048 },
    { 9036,  "Kilometer",  "Kilometers",  1000.0 },
    { 9093,  "Mile",       "Miles",       1609.344 },
    { 9096,  "Yard",       "Yards",       0.9144 },
    { 109008, "Inch",      "Inches",      0.0254 },
};

EXPORT void *CoreRT_Unit_fromWKID(int32_t wkid, void **out_error)
{
    size_t i;
    for (i = 0; i < sizeof(s_linear_units) / sizeof(s_linear_units[0]); i++) {
        if (s_linear_units[i].wkid == wkid) {
            linear_unit *u = (linear_unit *)malloc(sizeof(linear_unit));
            if (!u) { set_error(out_error, ERROR_NULL_PTR, "Out of memory."); return NULL; }
            *u = s_linear_units[i];
            ok(out_error);
            return u;
        }
    }
    set_error(out_error, ERROR_INVALID_ARGUMENT, "Invalid argument: the WKID is not a known unit.");
    return NULL;
}

EXPORT int32_t CoreRT_Unit_getObjectType(linear_unit *u, void **out_error) { (void)u; ok(out_error); return UNIT_TYPE_LINEAR; }
EXPORT int32_t CoreRT_Unit_getWKID(linear_unit *u, void **out_error) { ok(out_error); return u ? u->wkid : 0; }
EXPORT interop_string CoreRT_Unit_getName(linear_unit *u, void **out_error) { ok(out_error); return make_string(u ? u->name : ""); }
EXPORT interop_string CoreRT_Unit_getPluralDisplayName(linear_unit *u, void **out_error) { ok(out_error); return make_string(u ? u->plural_display_name : ""); }

EXPORT double CoreRT_LinearUnit_toMeters(linear_unit *u, double value, void **out_error)
{
    if (!u) { set_error(out_error, ERROR_NULL_PTR, "The unit is null."); return NAN; }
    ok(out_error);
    return value * u->meters_per_unit;
}

EXPORT void CoreRT_Unit_destroy(linear_unit *u, void **out_error) { free(u); ok(out_error); }

/* ---- elements ------------------------------------------------------------------------- */

/* An element holds one value with its CoreElementType; the stand-in carries 64-bit integers
 * (what a query's object ids hold). Every handle handed out is the receiver's to destroy. */
enum { ELEMENT_TYPE_INT64 = 33 };

typedef struct {
    int32_t type;
    int64_t int64_value;
} stub_element;

static stub_element *element_copy(const stub_element *e)
{
    stub_element *c = (stub_element *)malloc(sizeof(stub_element));
    if (c && e) *c = *e;
    return c;
}

EXPORT void *CoreRT_Element_fromInt64(int64_t value, void **out_error)
{
    stub_element *e = (stub_element *)calloc(1, sizeof(stub_element));
    if (!e) { set_error(out_error, ERROR_NULL_PTR, "Out of memory."); return NULL; }
    e->type = ELEMENT_TYPE_INT64;
    e->int64_value = value;
    ok(out_error);
    return e;
}

EXPORT int64_t CoreRT_Element_getValueAsInt64(stub_element *e, void **out_error)
{
    if (!e) { set_error(out_error, ERROR_NULL_PTR, "The element is null."); return 0; }
    if (e->type != ELEMENT_TYPE_INT64) { set_error(out_error, ERROR_INVALID_ARGUMENT, "Invalid argument: the element does not hold a 64-bit integer."); return 0; }
    ok(out_error);
    return e->int64_value;
}

EXPORT int32_t CoreRT_Element_getObjectType(stub_element *e, void **out_error) { ok(out_error); return e ? e->type : 0; }
EXPORT void CoreRT_Element_destroy(stub_element *e, void **out_error) { free(e); ok(out_error); }

/* ---- vectors -------------------------------------------------------------------------- */

/* The vector's items belong to its owner (e.g. query parameters); each handle handed out is a
 * view of them that the wrapper destroys. Insertions and removals are reported to the listener
 * set on the vector, each with an element of its own, as the engine does. */
typedef void (*vector_changed_callback)(void *target, int64_t position, void *element);

typedef struct {
    stub_element **items;
    int64_t size, capacity;
    vector_changed_callback added, removed;
    void *added_target, *removed_target;
} vector_data;

typedef struct { vector_data *data; } stub_vector;

static stub_vector *vector_view(vector_data *data, void **out_error)
{
    stub_vector *v = (stub_vector *)malloc(sizeof(stub_vector));
    if (!v) { set_error(out_error, ERROR_NULL_PTR, "Out of memory."); return NULL; }
    v->data = data;
    ok(out_error);
    return v;
}

static void vector_data_free(vector_data *d)
{
    int64_t i;
    if (!d) return;
    for (i = 0; i < d->size; i++) free(d->items[i]);
    free(d->items);
    free(d);
}

EXPORT void CoreRT_Vector_destroy(stub_vector *v, void **out_error) { free(v); ok(out_error); }

EXPORT int64_t CoreRT_Vector_getSize(stub_vector *v, void **out_error)
{
    if (!v) { set_error(out_error, ERROR_NULL_PTR, "The vector is null."); return 0; }
    ok(out_error);
    return v->data->size;
}

EXPORT void *CoreRT_Vector_at(stub_vector *v, int64_t position, void **out_error)
{
    if (!v) { set_error(out_error, ERROR_NULL_PTR, "The vector is null."); return NULL; }
    if (position < 0 || position >= v->data->size) { set_error(out_error, ERROR_INVALID_ARGUMENT, "Invalid argument: the position is out of range."); return NULL; }
    ok(out_error);
    return element_copy(v->data->items[position]);
}

EXPORT void CoreRT_Vector_insert(stub_vector *v, int64_t position, stub_element *value, void **out_error)
{
    vector_data *d;
    if (!v || !value) { set_error(out_error, ERROR_NULL_PTR, "The vector or element is null."); return; }
    d = v->data;
    if (position < 0 || position > d->size) { set_error(out_error, ERROR_INVALID_ARGUMENT, "Invalid argument: the position is out of range."); return; }
    if (d->size == d->capacity) {
        int64_t capacity = d->capacity ? d->capacity * 2 : 8;
        stub_element **items = (stub_element **)realloc(d->items, (size_t)capacity * sizeof(stub_element *));
        if (!items) { set_error(out_error, ERROR_NULL_PTR, "Out of memory."); return; }
        d->items = items;
        d->capacity = capacity;
    }
    memmove(d->items + position + 1, d->items + position, (size_t)(d->size - position) * sizeof(stub_element *));
    d->items[position] = element_copy(value);
    d->size++;
    ok(out_error);
    if (d->added) d->added(d->added_target, position, element_copy(value));
}

EXPORT int64_t CoreRT_Vector_add(stub_vector *v, stub_element *value, void **out_error)
{
    int64_t position = v ? v->data->size : 0;
    CoreRT_Vector_insert(v, position, value, out_error);
    return position;
}

EXPORT void CoreRT_Vector_remove(stub_vector *v, int64_t position, void **out_error)
{
    vector_data *d;
    stub_element *removed;
    if (!v) { set_error(out_error, ERROR_NULL_PTR, "The vector is null."); return; }
    d = v->data;
    if (position < 0 || position >= d->size) { set_error(out_error, ERROR_INVALID_ARGUMENT, "Invalid argument: the position is out of range."); return; }
    removed = d->items[position];
    memmove(d->items + position, d->items + position + 1, (size_t)(d->size - position - 1) * sizeof(stub_element *));
    d->size--;
    ok(out_error);
    if (d->removed) d->removed(d->removed_target, position, removed);
    else free(removed);
}

EXPORT void CoreRT_Vector_removeAll(stub_vector *v, void **out_error)
{
    if (!v) { set_error(out_error, ERROR_NULL_PTR, "The vector is null."); return; }
    while (v->data->size > 0) {
        CoreRT_Vector_remove(v, v->data->size - 1, out_error);
        if (out_error && *out_error) return;
    }
    ok(out_error);
}

EXPORT void CoreRT_Vector_setElementAddedCallback(stub_vector *v, vector_changed_callback callback, void *target, void **out_error)
{
    if (!v) { set_error(out_error, ERROR_NULL_PTR, "The vector is null."); return; }
    v->data->added = callback;
    v->data->added_target = target;
    ok(out_error);
}

EXPORT void CoreRT_Vector_setElementRemovedCallback(stub_vector *v, vector_changed_callback callback, void *target, void **out_error)
{
    if (!v) { set_error(out_error, ERROR_NULL_PTR, "The vector is null."); return; }
    v->data->removed = callback;
    v->data->removed_target = target;
    ok(out_error);
}

/* ---- query parameters ------------------------------------------------------------------ */

typedef struct {
    char *where_clause;
    vector_data *object_ids;
} query_parameters;

EXPORT void *CoreRT_QueryParameters_create(void **out_error)
{
    query_parameters *q = (query_parameters *)calloc(1, sizeof(query_parameters));
    if (q) q->object_ids = (vector_data *)calloc(1, sizeof(vector_data));
    if (!q || !q->object_ids) { free(q); set_error(out_error, ERROR_NULL_PTR, "Out of memory."); return NULL; }
    q->where_clause = strdup("");
    ok(out_error);
    return q;
}

EXPORT void CoreRT_QueryParameters_destroy(query_parameters *q, void **out_error)
{
    if (q) { free(q->where_clause); vector_data_free(q->object_ids); free(q); }
    ok(out_error);
}

EXPORT interop_string CoreRT_QueryParameters_getWhereClause(query_parameters *q, void **out_error)
{
    if (!q) { interop_string none = { NULL, NULL, 0 }; set_error(out_error, ERROR_NULL_PTR, "The query parameters are null."); return none; }
    ok(out_error);
    return make_string(q->where_clause);
}

EXPORT void CoreRT_QueryParameters_setWhereClause(query_parameters *q, const char *value, void **out_error)
{
    if (!q) { set_error(out_error, ERROR_NULL_PTR, "The query parameters are null."); return; }
    keep_string(&q->where_clause, value ? value : "");
    ok(out_error);
}

EXPORT void *CoreRT_QueryParameters_getObjectIds(query_parameters *q, void **out_error)
{
    if (!q) { set_error(out_error, ERROR_NULL_PTR, "The query parameters are null."); return NULL; }
    return vector_view(q->object_ids, out_error);
}

/* ---- portal ---------------------------------------------------------------------------- */
/* A portal as the managed portal layer reaches it: made from its URL, which it gives back; every
 * request to it is sent by the managed HTTP stack. Each handle handed out (the portal of an item)
 * is one more reference, which the wrapper destroys; the portal goes with its last reference. Its
 * load and info-request callbacks are kept (the stand-in never loads a portal itself). */

typedef struct {
    char *url;
    int64_t instance_id;
    int32_t references;
    void *callbacks[3];
    void *targets[3];
} stub_portal;

static int64_t s_next_portal_instance_id = 1;

EXPORT void *CoreRT_Portal_createWithURL(const char *url, void **out_error)
{
    stub_portal *p;
    if (!url || !*url) { set_error(out_error, ERROR_NULL_PTR, "The portal URL is empty."); return NULL; }
    p = (stub_portal *)calloc(1, sizeof(stub_portal));
    if (!p) { set_error(out_error, ERROR_NULL_PTR, "Out of memory."); return NULL; }
    p->url = strdup(url);
    p->instance_id = s_next_portal_instance_id++;
    p->references = 1;
    ok(out_error);
    return p;
}

EXPORT int64_t CoreRT_Portal_getInstanceId(stub_portal *p, void **out_error) { ok(out_error); return p ? p->instance_id : 0; }

EXPORT interop_string CoreRT_Portal_getURL(stub_portal *p, void **out_error)
{
    if (!p) { interop_string none = { NULL, NULL, 0 }; set_error(out_error, ERROR_NULL_PTR, "The portal is null."); return none; }
    ok(out_error);
    return make_string(p->url);
}

static void portal_keep_callback(stub_portal *p, int slot, void *callback, void *target, void **out_error)
{
    if (!p) { set_error(out_error, ERROR_NULL_PTR, "The portal is null."); return; }
    p->callbacks[slot] = callback;
    p->targets[slot] = target;
    ok(out_error);
}

EXPORT void CoreRT_Portal_setDoneLoadingCallback(stub_portal *p, void *cb, void *target, void **out_error) { portal_keep_callback(p, 0, cb, target, out_error); }
EXPORT void CoreRT_Portal_setLoadStatusChangedCallback(stub_portal *p, void *cb, void *target, void **out_error) { portal_keep_callback(p, 1, cb, target, out_error); }
EXPORT void CoreRT_Portal_setPortalInfoRequestCallback(stub_portal *p, void *cb, void *target, void **out_error) { portal_keep_callback(p, 2, cb, target, out_error); }

static void portal_release(stub_portal *p)
{
    if (p && --p->references == 0) { free(p->url); free(p); }
}

EXPORT void CoreRT_Portal_destroy(stub_portal *p, void **out_error)
{
    portal_release(p);
    ok(out_error);
}

/* ---- portal items ---------------------------------------------------------------------- */
/* An item as a portal's answer lists it: made from its JSON object and its portal (on which it
 * holds a reference); its id and title are read from the top-level members of that JSON. */

typedef struct {
    char *json;
    stub_portal *portal;
    int64_t instance_id;
    void *callbacks[2];
    void *targets[2];
} stub_portal_item;

static int64_t s_next_item_instance_id = 1;

static const char *json_skip_ws(const char *s)
{
    while (*s == ' ' || *s == '\t' || *s == '\n' || *s == '\r') s++;
    return s;
}

/* s is at a string's opening quote; returns the place after its closing quote. */
static const char *json_skip_string(const char *s)
{
    for (s++; *s && *s != '"'; s++)
        if (*s == '\\' && s[1]) s++;
    return *s ? s + 1 : s;
}

/* Returns the ',' or closing bracket that ends the value starting at s. */
static const char *json_skip_value(const char *s)
{
    int depth = 0;
    while (*s) {
        if (*s == '"') { s = json_skip_string(s); continue; }
        if (*s == '{' || *s == '[') depth++;
        else if (*s == '}' || *s == ']') { if (depth-- == 0) return s; }
        else if (*s == ',' && depth == 0) return s;
        s++;
    }
    return s;
}

static unsigned json_hex4(const char *s)
{
    unsigned v = 0;
    int i;
    for (i = 0; i < 4; i++) {
        char c = s[i];
        v = v * 16 + (c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'f' ? c - 'a' + 10 : c >= 'A' && c <= 'F' ? c - 'A' + 10 : 0);
    }
    return v;
}

/* The text of the JSON string at s (its opening quote), escapes decoded into UTF-8. */
static char *json_unescape(const char *s)
{
    const char *end = json_skip_string(s);
    char *text = (char *)malloc((size_t)(end - s) + 1), *out = text;
    if (!text) return NULL;
    for (s++; s < end - 1; s++) {
        unsigned c;
        if (*s != '\\') { *out++ = *s; continue; }
        switch (*++s) {
        case 'b': *out++ = '\b'; break;
        case 'f': *out++ = '\f'; break;
        case 'n': *out++ = '\n'; break;
        case 'r': *out++ = '\r'; break;
        case 't': *out++ = '\t'; break;
        case 'u':
            c = json_hex4(s + 1);
            s += 4;
            if (c >= 0xD800 && c < 0xDC00 && s[1] == '\\' && s[2] == 'u') {
                c = 0x10000 + ((c - 0xD800) << 10) + (json_hex4(s + 3) - 0xDC00);
                s += 6;
            }
            if (c < 0x80) *out++ = (char)c;
            else if (c < 0x800) { *out++ = (char)(0xC0 | c >> 6); *out++ = (char)(0x80 | (c & 0x3F)); }
            else if (c < 0x10000) { *out++ = (char)(0xE0 | c >> 12); *out++ = (char)(0x80 | (c >> 6 & 0x3F)); *out++ = (char)(0x80 | (c & 0x3F)); }
            else { *out++ = (char)(0xF0 | c >> 18); *out++ = (char)(0x80 | (c >> 12 & 0x3F)); *out++ = (char)(0x80 | (c >> 6 & 0x3F)); *out++ = (char)(0x80 | (c & 0x3F)); }
            break;
        default: *out++ = *s; break; /* \" \\ \/ */
        }
    }
    *out = '\0';
    return text;
}

/* The string value of the top-level member `name` of a JSON object; NULL when it has none. */
static char *json_string_member(const char *json, const char *name)
{
    const char *s = json_skip_ws(json ? json : "");
    size_t n = strlen(name);
    if (*s++ != '{') return NULL;
    for (;;) {
        const char *key;
        int match;
        s = json_skip_ws(s);
        if (*s != '"') return NULL;
        key = s + 1;
        s = json_skip_string(s);
        match = (size_t)(s - 1 - key) == n && strncmp(key, name, n) == 0;
        s = json_skip_ws(s);
        if (*s++ != ':') return NULL;
        s = json_skip_ws(s);
        if (match) return *s == '"' ? json_unescape(s) : NULL;
        s = json_skip_value(s);
        if (*s++ != ',') return NULL;
    }
}

EXPORT void *CoreRT_PortalItem_createWithJSON(const char *json, stub_portal *portal, void **out_error)
{
    stub_portal_item *item;
    if (!json || *json_skip_ws(json) != '{') { set_error(out_error, ERROR_INVALID_ARGUMENT, "Invalid argument: the item JSON is not an object."); return NULL; }
    item = (stub_portal_item *)calloc(1, sizeof(stub_portal_item));
    if (!item) { set_error(out_error, ERROR_NULL_PTR, "Out of memory."); return NULL; }
    item->json = strdup(json);
    item->portal = portal;
    if (portal) portal->references++;
    item->instance_id = s_next_item_instance_id++;
    ok(out_error);
    return item;
}

EXPORT int64_t CoreRT_Item_getInstanceId(stub_portal_item *item, void **out_error) { ok(out_error); return item ? item->instance_id : 0; }

static interop_string item_member(stub_portal_item *item, const char *name, void **out_error)
{
    char *value;
    interop_string s;
    if (!item) { interop_string none = { NULL, NULL, 0 }; set_error(out_error, ERROR_NULL_PTR, "The item is null."); return none; }
    value = json_string_member(item->json, name);
    s = make_string(value);
    free(value);
    ok(out_error);
    return s;
}

EXPORT interop_string CoreRT_Item_getItemId(stub_portal_item *item, void **out_error) { return item_member(item, "id", out_error); }
EXPORT interop_string CoreRT_Item_getTitle(stub_portal_item *item, void **out_error) { return item_member(item, "title", out_error); }

EXPORT void *CoreRT_PortalItem_getPortal(stub_portal_item *item, void **out_error)
{
    if (!item) { set_error(out_error, ERROR_NULL_PTR, "The item is null."); return NULL; }
    if (item->portal) item->portal->references++;
    ok(out_error);
    return item->portal;
}

static void item_keep_callback(stub_portal_item *item, int slot, void *callback, void *target, void **out_error)
{
    if (!item) { set_error(out_error, ERROR_NULL_PTR, "The item is null."); return; }
    item->callbacks[slot] = callback;
    item->targets[slot] = target;
    ok(out_error);
}

EXPORT void CoreRT_PortalItem_setDoneLoadingCallback(stub_portal_item *item, void *cb, void *target, void **out_error) { item_keep_callback(item, 0, cb, target, out_error); }
EXPORT void CoreRT_PortalItem_setLoadStatusChangedCallback(stub_portal_item *item, void *cb, void *target, void **out_error) { item_keep_callback(item, 1, cb, target, out_error); }

EXPORT void CoreRT_Item_destroy(stub_portal_item *item, void **out_error)
{
    if (item) { portal_release(item->portal); free(item->json); free(item); }
    ok(out_error);
}
