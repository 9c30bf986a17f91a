/*
 * Stand-in for the GIS engine's native core library "RuntimeCoreNet200_8_2.dll", which the
 * wrappers of part 132 (RuntimeCoreNet.GeneratedWrappers) call through P/Invoke. The real engine
 * is not served; this library exports only the entry points that the program 128_EsriTestApp
 * reaches (runtime start-up, a point from x/y, a linear unit from its WKID) and does their plain
 * work from the input.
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
