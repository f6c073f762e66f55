/* Stand-in for the RallaZa "ID Print Engine" COM server (coclass IDPrintEngine, CLSID 3E24DAB9-E5F3-41E8-ABA3-
 * 39D02596B801) and for the one COM runtime call Mono makes to create it (ole32 CoCreateInstance): a plain stand-in.
 * Built as libole32.dll.so (soname ole32.dll) so that Mono's COM interop on Linux finds it once it is registered
 * (loaded, see PrintEngineRegistration.cs).
 * The engine object implements IIDPrintEngine (dual) and IConnectionPointContainer with one connection point for
 * IIDPrintEngineEvents. It keeps the database fields added; a preview asks the sink for each field's text, then
 * hands over the (empty) pictures; a print asks for the texts, encodes the credential's prox card (reports it with
 * OnProxCard) and finishes. The printer dialog always picks a printer; the licence is never granted. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t *BSTR;
typedef int16_t VARIANT_BOOL;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct IUnk { void **vtbl; } IUnk;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define VARIANT_TRUE ((VARIANT_BOOL)-1)
#define VARIANT_FALSE ((VARIANT_BOOL)0)
#define MAX_FIELDS 128
#define MAX_TEXT 256

static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IIDPrintEngine = {0x3BCFDA09, 0xB421, 0x43FF, {0x81, 0xF7, 0x12, 0x2B, 0x4F, 0x2C, 0xE5, 0x3D}};
static const GUID IID_IConnectionPointContainer = {0xB196B284, 0xBAB4, 0x101A, {0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07}};
static const GUID IID_IConnectionPoint = {0xB196B286, 0xBAB4, 0x101A, {0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07}};
static const GUID IID_IIDPrintEngineEvents = {0x4F9B7034, 0x8AC5, 0x42F0, {0xAB, 0xA1, 0xA7, 0x5B, 0x2C, 0x87, 0x78, 0x1C}};
static const GUID CLSID_IDPrintEngine = {0x3E24DAB9, 0xE5F3, 0x41E8, {0xAB, 0xA3, 0x39, 0xD0, 0x25, 0x96, 0xB8, 0x01}};

typedef struct Engine Engine;
typedef struct { void **vtbl; Engine *engine; } Part;
struct Engine {
    void **vtbl;
    int refs;
    Part container;
    Part point;
    IUnk *sink;
    int fieldCount;
    char fields[MAX_FIELDS][MAX_TEXT];
};

/* IIDPrintEngineEvents as the Companion declares it (vtable after IUnknown and IDispatch). */
enum { EV_INITIALIZED = 7, EV_FINISHED, EV_PROXCARD, EV_PREVIEWACTUAL, EV_PREVIEWSCALED, EV_SMARTCARD, EV_PROGRESS, EV_GETDBTEXT, EV_GETDBGRAPHIC, EV_ERROR };

static int same(const GUID *a, const GUID *b) { return memcmp(a, b, sizeof(GUID)) == 0; }

static BSTR to_bstr(const char *text)
{
    size_t n = strlen(text), i;
    uint32_t *block = malloc(sizeof(uint32_t) + (n + 1) * 2);
    BSTR s = (BSTR)(block + 1);
    *block = (uint32_t)(n * 2);
    for (i = 0; i <= n; i++) s[i] = (unsigned char)text[i];
    return s;
}

static void free_bstr(BSTR s) { if (s) free(((uint32_t *)s) - 1); }

static void from_bstr(const BSTR s, char *out, size_t size)
{
    size_t i = 0;
    if (s) for (; s[i] && i + 1 < size; i++) out[i] = (char)(s[i] < 128 ? s[i] : '?');
    out[i] = 0;
}

/* ---- the events the engine raises on the advised sink ---- */
typedef HRESULT (*Ev0)(IUnk *);
typedef HRESULT (*EvProx)(IUnk *, int32_t, BSTR, BSTR, int32_t, BSTR, BSTR, BSTR, BSTR, BSTR);
typedef HRESULT (*EvPreview)(IUnk *, IUnk *, IUnk *);
typedef HRESULT (*EvProgress)(IUnk *, int32_t, int32_t, int32_t, BSTR, VARIANT_BOOL *);
typedef HRESULT (*EvText)(IUnk *, BSTR, BSTR, BSTR *);

static void raise0(Engine *e, int slot) { if (e->sink) ((Ev0)e->sink->vtbl[slot])(e->sink); }

static int progress(Engine *e, int current, const char *what)
{
    VARIANT_BOOL abort = VARIANT_FALSE;
    BSTR d;
    if (!e->sink) return 0;
    d = to_bstr(what);
    ((EvProgress)e->sink->vtbl[EV_PROGRESS])(e->sink, 0, 2, current, d, &abort);
    free_bstr(d);
    return abort != VARIANT_FALSE;
}

/* Asks the sink for the text of a "Table_Field" database field. */
static void field_text(Engine *e, const char *key, char *out, size_t size)
{
    char table[MAX_TEXT];
    const char *underscore = strchr(key, '_');
    BSTR t, f, value = 0;
    out[0] = 0;
    if (!e->sink || !underscore) return;
    memcpy(table, key, (size_t)(underscore - key));
    table[underscore - key] = 0;
    t = to_bstr(table);
    f = to_bstr(underscore + 1);
    if (((EvText)e->sink->vtbl[EV_GETDBTEXT])(e->sink, t, f, &value) == S_OK) from_bstr(value, out, size);
    free_bstr(t);
    free_bstr(f);
}

static void render(Engine *e, const char *cardNumberKey, char *cardNumber, const char *facilityKey, char *facility)
{
    char text[MAX_TEXT];
    int i;
    for (i = 0; i < e->fieldCount; i++) {
        field_text(e, e->fields[i], text, sizeof text);
        if (cardNumberKey && strcmp(e->fields[i], cardNumberKey) == 0) strcpy(cardNumber, text);
        if (facilityKey && strcmp(e->fields[i], facilityKey) == 0) strcpy(facility, text);
    }
}

/* ---- IUnknown / IDispatch ---- */
static HRESULT QueryInterface(Engine *e, const GUID *iid, void **out);
static uint32_t AddRef(Engine *e) { return (uint32_t)++e->refs; }
static uint32_t Release(Engine *e) { return (uint32_t)(e->refs > 0 ? --e->refs : 0); }
static HRESULT NotImpl(void *self) { return E_NOTIMPL; }

/* ---- IIDPrintEngine ---- */
static HRESULT Print(Engine *e)
{
    char number[MAX_TEXT] = "", facility[MAX_TEXT] = "";
    raise0(e, EV_INITIALIZED);
    if (!progress(e, 1, "Printing")) {
        render(e, "Keycards_KeyNumber", number, "Keycards_FacilityCode", facility);
        if (e->sink && number[0]) {
            BSTR table = to_bstr("Keycards"), numberField = to_bstr("KeyNumber"), facilityField = to_bstr("FacilityCode"), none = to_bstr("");
            ((EvProx)e->sink->vtbl[EV_PROXCARD])(e->sink, atoi(number), table, numberField, atoi(facility), table, facilityField, none, none, none);
            free_bstr(table); free_bstr(numberField); free_bstr(facilityField); free_bstr(none);
        }
        progress(e, 2, "Printed");
    }
    raise0(e, EV_FINISHED);
    return S_OK;
}

static HRESULT Preview(Engine *e, int slot)
{
    render(e, 0, 0, 0, 0);
    if (e->sink) ((EvPreview)e->sink->vtbl[slot])(e->sink, 0, 0);
    return S_OK;
}

static HRESULT PreviewScaled(Engine *e) { return Preview(e, EV_PREVIEWSCALED); }
static HRESULT PreviewActual(Engine *e) { return Preview(e, EV_PREVIEWACTUAL); }
static HRESULT ShowDialog(Engine *e) { return S_OK; }
static HRESULT ShowPrinterDialog(Engine *e, VARIANT_BOOL *chosen) { if (!chosen) return E_POINTER; *chosen = VARIANT_TRUE; return S_OK; }

static HRESULT AddDBField(Engine *e, BSTR value)
{
    if (e->fieldCount < MAX_FIELDS) from_bstr(value, e->fields[e->fieldCount++], MAX_TEXT);
    return S_OK;
}

static HRESULT ClearDBFields(Engine *e) { e->fieldCount = 0; return S_OK; }
static HRESULT Nothing(Engine *e) { return S_OK; }
static HRESULT Version(Engine *e, BSTR *version) { return E_NOTIMPL; }
static HRESULT License(Engine *e, BSTR key, VARIANT_BOOL *valid) { if (!valid) return E_POINTER; *valid = VARIANT_FALSE; return S_OK; }

static void *engineVtbl[] = {
    QueryInterface, AddRef, Release, NotImpl, NotImpl, NotImpl, NotImpl,
    Print, PreviewScaled, PreviewActual, ShowDialog, ShowDialog, ShowDialog, ShowPrinterDialog,
    AddDBField, ClearDBFields, Nothing, Nothing, Nothing, Nothing, Version, License
};

/* ---- IConnectionPointContainer, IConnectionPoint ---- */
/* The container is a face of the engine object; the connection point is an object of its own. */
static HRESULT PartQueryInterface(Part *p, const GUID *iid, void **out)
{
    if (p != &p->engine->point) return QueryInterface(p->engine, iid, out);
    if (!same(iid, &IID_IUnknown) && !same(iid, &IID_IConnectionPoint)) { *out = 0; return E_NOINTERFACE; }
    *out = p;
    AddRef(p->engine);
    return S_OK;
}
static uint32_t PartAddRef(Part *p) { return AddRef(p->engine); }
static uint32_t PartRelease(Part *p) { return Release(p->engine); }

static HRESULT FindConnectionPoint(Part *p, const GUID *iid, Part **point)
{
    if (!same(iid, &IID_IIDPrintEngineEvents)) { *point = 0; return CONNECT_E_NOCONNECTION; }
    *point = &p->engine->point;
    AddRef(p->engine);
    return S_OK;
}

static HRESULT Advise(Part *p, IUnk *sink, uint32_t *cookie)
{
    IUnk *events = 0;
    typedef HRESULT (*QI)(IUnk *, const GUID *, void **);
    if (((QI)sink->vtbl[0])(sink, &IID_IIDPrintEngineEvents, (void **)&events) != S_OK) return E_NOINTERFACE;
    p->engine->sink = events;
    *cookie = 1;
    return S_OK;
}

static HRESULT Unadvise(Part *p, uint32_t cookie)
{
    IUnk *sink = p->engine->sink;
    typedef uint32_t (*Rel)(IUnk *);
    if (cookie != 1 || !sink) return CONNECT_E_NOCONNECTION;
    p->engine->sink = 0;
    ((Rel)sink->vtbl[2])(sink);
    return S_OK;
}

static void *containerVtbl[] = { PartQueryInterface, PartAddRef, PartRelease, NotImpl, FindConnectionPoint };
static void *pointVtbl[] = { PartQueryInterface, PartAddRef, PartRelease, NotImpl, NotImpl, Advise, Unadvise, NotImpl };

static HRESULT QueryInterface(Engine *e, const GUID *iid, void **out)
{
    if (same(iid, &IID_IUnknown) || same(iid, &IID_IDispatch) || same(iid, &IID_IIDPrintEngine)) *out = e;
    else if (same(iid, &IID_IConnectionPointContainer)) *out = &e->container;
    else { *out = 0; return E_NOINTERFACE; }
    AddRef(e);
    return S_OK;
}

/* ---- the COM runtime entries Mono calls ---- */
HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    Engine *e;
    if (!same(clsid, &CLSID_IDPrintEngine)) { *out = 0; return REGDB_E_CLASSNOTREG; }
    e = calloc(1, sizeof *e);
    e->vtbl = engineVtbl;
    e->container.vtbl = containerVtbl;
    e->container.engine = e;
    e->point.vtbl = pointVtbl;
    e->point.engine = e;
    return QueryInterface(e, iid, out);
}

HRESULT CoInitialize(void *reserved) { return S_OK; }
HRESULT CoInitializeEx(void *reserved, uint32_t flags) { return S_OK; }

/* Called once by PrintEngineRegistration.Register: loading this library registers the print engine. */
int RallaZaPrintEngineRegister(void) { return 1; }
