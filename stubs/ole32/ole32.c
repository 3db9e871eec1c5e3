/* Stand-in for Windows' COM activation (ole32.dll), which Linux does not have.
 * Mono calls CoCreateInstance for `new` on a [ComImport] class; the COM host registers
 * a class factory for each class id with CoRegisterClassObject, as the registry does on Windows. */
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
typedef HRESULT (*QueryInterfaceFn)(void *self, const GUID *iid, void **ppv);
typedef HRESULT (*CreateInstanceFn)(void *self, void *outer, const GUID *iid, void **ppv);

#define MAX_CLASSES 64
static const GUID IID_IClassFactory = { 1, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static struct { GUID clsid; void *factory; } classes[MAX_CLASSES];
static int class_count;

static int find(const GUID *clsid)
{
    for (int i = 0; i < class_count; i++)
        if (!memcmp(&classes[i].clsid, clsid, sizeof(GUID)))
            return i;
    return -1;
}

HRESULT CoRegisterClassObject(const GUID *clsid, void *unk, uint32_t ctx, uint32_t flags, uint32_t *cookie)
{
    void *factory;
    HRESULT hr = ((QueryInterfaceFn)(*(void ***)unk)[0])(unk, &IID_IClassFactory, &factory);
    int i = find(clsid);
    if (hr < 0)
        return hr;
    if (i < 0 && class_count == MAX_CLASSES)
        return (HRESULT)0x8007000E; /* E_OUTOFMEMORY */
    if (i < 0)
        i = class_count++;
    classes[i].clsid = *clsid;
    classes[i].factory = factory;
    *cookie = i + 1;
    return 0;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t ctx, const GUID *iid, void **ppv)
{
    int i = find(clsid);
    void *factory = i < 0 ? NULL : classes[i].factory;
    *ppv = NULL;
    if (!factory)
        return (HRESULT)0x80040154; /* REGDB_E_CLASSNOTREG */
    return ((CreateInstanceFn)(*(void ***)factory)[3])(factory, outer, iid, ppv);
}
