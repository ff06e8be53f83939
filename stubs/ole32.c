/*
 * A stand-in for COM activation (ole32's CoCreateInstance) and for the objects of the native
 * multimedia library that LTMMLib declares; not COM, not that library. It creates only the sample
 * source, the sample target and the stream moniker; any other class, the support manager among them,
 * is not registered.
 * An object answers QueryInterface for any IID with itself, counts its references, and returns S_OK
 * from every other slot with its out-parameters left as they are. It reports on standard error the
 * class created, each IID asked for and the number of each slot called.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint32_t ULONG;

#define S_OK 0
#define E_POINTER ((HRESULT)0x80004003)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

/* IUnknown 0-2, IDispatch 3-6, then IltmmSampleSource's five members. */
#define SLOTS 12

typedef struct
{
    uint32_t data1;
    uint16_t data2, data3;
    uint8_t data4[8];
} guid_t;

typedef struct
{
    void **vtable;
    ULONG references;
} object_t;

/* ltmmSampleSourceClass, ltmmSampleTargetClass and ltmmStreamMonikerClass. */
static const guid_t classes[] = {
    {0x00150929, 0xB1BA, 0x11CE, {0xAB, 0xC6, 0xF5, 0xB2, 0xE7, 0x9D, 0x9E, 0x3F}},
    {0x0015092A, 0xB1BA, 0x11CE, {0xAB, 0xC6, 0xF5, 0xB2, 0xE7, 0x9D, 0x9E, 0x3F}},
    {0x00150959, 0xB1BA, 0x11CE, {0xAB, 0xC6, 0xF5, 0xB2, 0xE7, 0x9D, 0x9E, 0x3F}},
};

static void report(const char *what, const guid_t *guid)
{
    fprintf(stderr, "ole32 stand-in: %s {%08X-%04X-%04X-%02X%02X-%02X%02X%02X%02X%02X%02X}\n", what,
            guid->data1, guid->data2, guid->data3, guid->data4[0], guid->data4[1], guid->data4[2],
            guid->data4[3], guid->data4[4], guid->data4[5], guid->data4[6], guid->data4[7]);
}

static ULONG add_ref(object_t *self)
{
    return ++self->references;
}

static ULONG release(object_t *self)
{
    ULONG left = --self->references;
    if (left == 0)
        free(self);
    return left;
}

static HRESULT query_interface(object_t *self, const guid_t *iid, void **out)
{
    if (out == NULL)
        return E_POINTER;
    report("QueryInterface", iid);
    add_ref(self);
    *out = self;
    return S_OK;
}

/* Slot n from 3 on: reports its number and succeeds. */
#define SLOT(n)                                            \
    static HRESULT slot##n(object_t *self)                 \
    {                                                      \
        (void)self;                                        \
        fprintf(stderr, "ole32 stand-in: slot %d\n", n);   \
        return S_OK;                                       \
    }
SLOT(3) SLOT(4) SLOT(5) SLOT(6) SLOT(7) SLOT(8) SLOT(9) SLOT(10) SLOT(11)

static void *vtable[SLOTS] = {
    (void *)query_interface, (void *)add_ref, (void *)release,
    (void *)slot3, (void *)slot4, (void *)slot5, (void *)slot6,
    (void *)slot7, (void *)slot8, (void *)slot9, (void *)slot10, (void *)slot11,
};

HRESULT CoCreateInstance(const guid_t *clsid, void *outer, uint32_t context, const guid_t *iid, void **out)
{
    (void)outer;
    (void)context;
    if (out == NULL)
        return E_POINTER;
    *out = NULL;
    report("CoCreateInstance", clsid);
    for (size_t i = 0; i < sizeof(classes) / sizeof(classes[0]); i++)
    {
        if (memcmp(clsid, &classes[i], sizeof(guid_t)) != 0)
            continue;
        object_t *object = calloc(1, sizeof(object_t));
        if (object == NULL)
            return E_OUTOFMEMORY;
        object->vtable = vtable;
        return query_interface(object, iid, out);
    }
    return REGDB_E_CLASSNOTREG;
}
