/*
 * Stand-in for the GIS engine's native core of the older (10.2) code line, "RuntimeCoreNETDesktop.dll",
 * which part 132's RuntimeCoreNet wrappers call through P/Invoke. The real engine is not served;
 * this library exports only the entry points a job of the 10.2 line reaches here: the runtime
 * start-up every task runs (ArcGISRuntimeEnvironment.Initialize hands the install folder to the
 * core), the error text the wrappers read back when a call fails, and what a task's request
 * needs to normalize a clicked point across the dateline (IdentifyTask, QueryTask with
 * AutoNormalize): points and spatial references made from their values, and the
 * normalize-central-meridian operation on a point.
 *
 * Conventions, as the wrappers read them:
 *  - calls return a one-byte bool: 1 on success, 0 on failure (Interop.HandleException);
 *  - after a failure GetLastRuntimeError copies the error text (narrow string) into the caller's
 *    buffer;
 *  - strings passed in as LPWStr arrive as UTF-16 code units.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include <sys/stat.h>

#if defined(_WIN32)
#define EXPORT __declspec(dllexport)
#else
#define EXPORT __attribute__((visibility("default")))
#endif

static __thread char last_error[1024];
static __thread int has_error;
static char *install_path;

static void set_error(const char *text)
{
    strncpy(last_error, text, sizeof(last_error) - 1);
    last_error[sizeof(last_error) - 1] = '\0';
    has_error = 1;
}

/* UTF-16 to UTF-8; returns a malloc'd string or NULL. */
static char *utf16_to_utf8(const uint16_t *text)
{
    size_t n = 0, i, o = 0;
    char *out;
    if (!text) return NULL;
    while (text[n]) n++;
    out = (char *)malloc(n * 4 + 1);
    if (!out) return NULL;
    for (i = 0; i < n; i++) {
        uint32_t c = text[i];
        if (c >= 0xD800 && c <= 0xDBFF && i + 1 < n && text[i + 1] >= 0xDC00 && text[i + 1] <= 0xDFFF) {
            c = 0x10000 + ((c - 0xD800) << 10) + (text[i + 1] - 0xDC00);
            i++;
        }
        if (c < 0x80) {
            out[o++] = (char)c;
        } else if (c < 0x800) {
            out[o++] = (char)(0xC0 | (c >> 6));
            out[o++] = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            out[o++] = (char)(0xE0 | (c >> 12));
            out[o++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[o++] = (char)(0x80 | (c & 0x3F));
        } else {
            out[o++] = (char)(0xF0 | (c >> 18));
            out[o++] = (char)(0x80 | ((c >> 12) & 0x3F));
            out[o++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[o++] = (char)(0x80 | (c & 0x3F));
        }
    }
    out[o] = '\0';
    return out;
}

/* The folder the runtime is deployed to: it must name an existing directory. */
EXPORT int8_t SetInstallPath(const uint16_t *path)
{
    struct stat st;
    char *utf8 = utf16_to_utf8(path);
    if (!utf8 || !utf8[0]) {
        free(utf8);
        set_error("The install path is empty.");
        return 0;
    }
    if (stat(utf8, &st) != 0 || !S_ISDIR(st.st_mode)) {
        free(utf8);
        set_error("The install path is not a folder.");
        return 0;
    }
    free(install_path);
    install_path = utf8;
    return 1;
}

/* Copies the text of the last failure of this thread; returns 0 when there is none. */
EXPORT int8_t GetLastRuntimeError(char *buffer, int32_t length)
{
    if (!has_error || !buffer || length <= 0) return 0;
    strncpy(buffer, last_error, (size_t)length - 1);
    buffer[length - 1] = '\0';
    has_error = 0;
    return 1;
}

/* ---- spatial references and points ---------------------------------------------------- */

/* CoreGeometryType.Point and OperationsWithSingleGeometry.NormalizeCentralMeridian. */
enum { GEOMETRY_POINT = 513 };
enum { OPERATION_NORMALIZE_CENTRAL_MERIDIAN = 9 };

typedef struct { int32_t wkid; int32_t vcs_wkid; } spatial_reference;
typedef struct { int32_t type; double x, y, z, m; } point;

EXPORT int8_t SpatialReferenceCreate(int32_t id, int32_t vcs_id, void **out_sr)
{
    spatial_reference *sr;
    if (!out_sr) { set_error("No place for the spatial reference."); return 0; }
    *out_sr = NULL;
    if (id <= 0) { set_error("A spatial reference needs a positive well-known id."); return 0; }
    sr = (spatial_reference *)malloc(sizeof *sr);
    if (!sr) { set_error("Out of memory."); return 0; }
    sr->wkid = id;
    sr->vcs_wkid = vcs_id;
    *out_sr = sr;
    return 1;
}

EXPORT int8_t SpatialReferenceRelease(void *sr)
{
    free(sr);
    return 1;
}

EXPORT int8_t PointCreate(void **out_point, double x, double y, double z)
{
    point *p;
    if (!out_point) { set_error("No place for the point."); return 0; }
    p = (point *)malloc(sizeof *p);
    if (!p) { set_error("Out of memory."); return 0; }
    p->type = GEOMETRY_POINT;
    p->x = x; p->y = y; p->z = z; p->m = NAN;
    *out_point = p;
    return 1;
}

EXPORT int8_t PointSetM(void *geometry, double m)
{
    point *p = (point *)geometry;
    if (!p || p->type != GEOMETRY_POINT) { set_error("Not a point."); return 0; }
    p->m = m;
    return 1;
}

EXPORT int8_t PointGet(void *geometry, double *x, double *y, double *z, double *m)
{
    point *p = (point *)geometry;
    if (!p || p->type != GEOMETRY_POINT) { set_error("Not a point."); return 0; }
    *x = p->x; *y = p->y; *z = p->z; *m = p->m;
    return 1;
}

EXPORT int8_t GeometryRelease(void *geometry)
{
    free(geometry);
    return 1;
}

/* Half the width of the world in the units of the spatial reference: degrees for geographic
   systems (the 4000s), meters for Web Mercator; 0 when it is not known here. */
static double dateline_of(const spatial_reference *sr)
{
    if (!sr) return 0;
    if (sr->wkid == 4326 || (sr->wkid > 4000 && sr->wkid < 5000)) return 180.0;
    if (sr->wkid == 3857 || sr->wkid == 102100 || sr->wkid == 102113 || sr->wkid == 900913) return 20037508.342788905;
    return 0;
}

/* Operations on one geometry; only the dateline normalization of a point is done here: x is moved
   by whole world widths into [-dateline, dateline). */
EXPORT int8_t CoreGeometryEngine_GeometryOperationsWithSingleGeometry(void **out_geometry, int32_t *out_type, void *geometry,
    int32_t operation, void *sr, double double_value, int8_t bool_value)
{
    const point *in = (const point *)geometry;
    point *out;
    double dateline, width;
    (void)double_value; (void)bool_value;
    if (!out_geometry || !out_type) { set_error("No place for the result."); return 0; }
    *out_geometry = NULL;
    *out_type = 0;
    if (operation != OPERATION_NORMALIZE_CENTRAL_MERIDIAN) { set_error("This operation is not available."); return 0; }
    if (!in || in->type != GEOMETRY_POINT) { set_error("Only points are normalized here."); return 0; }
    out = (point *)malloc(sizeof *out);
    if (!out) { set_error("Out of memory."); return 0; }
    *out = *in;
    dateline = dateline_of((const spatial_reference *)sr);
    if (dateline > 0 && !isnan(out->x)) {
        width = 2 * dateline;
        out->x -= floor((out->x + dateline) / width) * width;
    }
    *out_geometry = out;
    *out_type = GEOMETRY_POINT;
    return 1;
}
