/*
 * Stand-in for Windows' COM/WinRT runtime (combase, oleaut32, kernel32's module loader), which
 * these machines lack: the functions WinRT.Runtime imports. WinRT.Runtime 2.2 asks its
 * ActivationFactory.ActivationHandler first, so only the HSTRING functions, which really work,
 * and LoadLibraryExW are reached. Of the rest, the MTA and context calls answer success;
 * activation, module loading, agile references and marshalers answer "not there".
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t WCHAR;

#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

/* An HSTRING points at this; a reference string keeps it inside the caller's HSTRING_HEADER. */
typedef struct
{
    uint32_t is_reference;
    uint32_t length;
    const WCHAR *buffer;
} hstring_t;

static const WCHAR empty_string[1] = {0};

HRESULT WindowsCreateString(const WCHAR *source, uint32_t length, hstring_t **result)
{
    if (result == NULL)
        return E_INVALIDARG;
    *result = NULL;
    if (length == 0)
        return S_OK;
    if (source == NULL)
        return E_POINTER;
    hstring_t *string = malloc(sizeof(hstring_t) + (length + 1) * sizeof(WCHAR));
    if (string == NULL)
        return E_OUTOFMEMORY;
    WCHAR *copy = (WCHAR *)(string + 1);
    memcpy(copy, source, length * sizeof(WCHAR));
    copy[length] = 0;
    string->is_reference = 0;
    string->length = length;
    string->buffer = copy;
    *result = string;
    return S_OK;
}

/* The header is the caller's HSTRING_HEADER (24 bytes on 64-bit), large enough for hstring_t. */
HRESULT WindowsCreateStringReference(const WCHAR *source, uint32_t length, hstring_t *header, hstring_t **result)
{
    if (result == NULL || header == NULL)
        return E_INVALIDARG;
    *result = NULL;
    if (length == 0)
        return S_OK;
    if (source == NULL || source[length] != 0)
        return E_INVALIDARG;
    header->is_reference = 1;
    header->length = length;
    header->buffer = source;
    *result = header;
    return S_OK;
}

HRESULT WindowsDeleteString(hstring_t *string)
{
    if (string != NULL && !string->is_reference)
        free(string);
    return S_OK;
}

const WCHAR *WindowsGetStringRawBuffer(hstring_t *string, uint32_t *length)
{
    if (length != NULL)
        *length = string == NULL ? 0 : string->length;
    return string == NULL ? empty_string : string->buffer;
}

HRESULT CoIncrementMTAUsage(void **cookie)
{
    static int mta;
    if (cookie == NULL)
        return E_INVALIDARG;
    *cookie = &mta;
    return S_OK;
}

HRESULT CoDecrementMTAUsage(void *cookie)
{
    (void)cookie;
    return S_OK;
}

/* One process-wide context: every object lives in it. */
HRESULT CoGetContextToken(uintptr_t *token)
{
    if (token == NULL)
        return E_POINTER;
    *token = 1;
    return S_OK;
}

HRESULT CoGetObjectContext(const void *iid, void **context)
{
    (void)iid;
    if (context != NULL)
        *context = NULL;
    return E_NOINTERFACE;
}

HRESULT CoCreateInstance(const void *clsid, void *outer, uint32_t context, const void *iid, void **instance)
{
    (void)clsid; (void)outer; (void)context; (void)iid;
    if (instance != NULL)
        *instance = NULL;
    return REGDB_E_CLASSNOTREG;
}

HRESULT CoCreateFreeThreadedMarshaler(void *outer, void **marshaler)
{
    (void)outer;
    if (marshaler != NULL)
        *marshaler = NULL;
    return E_NOTIMPL;
}

HRESULT RoGetAgileReference(uint32_t options, const void *iid, void *unknown, void **reference)
{
    (void)options; (void)iid; (void)unknown;
    if (reference != NULL)
        *reference = NULL;
    return E_NOTIMPL;
}

HRESULT RoGetActivationFactory(hstring_t *class_id, const void *iid, void **factory)
{
    (void)class_id; (void)iid;
    if (factory != NULL)
        *factory = NULL;
    return REGDB_E_CLASSNOTREG;
}

HRESULT RoGetBufferMarshaler(void **marshaler)
{
    if (marshaler != NULL)
        *marshaler = NULL;
    return E_NOTIMPL;
}

HRESULT SetErrorInfo(uint32_t reserved, void *error_info)
{
    (void)reserved; (void)error_info;
    return S_OK;
}

void *LoadLibraryExW(const WCHAR *file_name, void *file, uint32_t flags)
{
    (void)file_name; (void)file; (void)flags;
    return NULL;
}

void *GetProcAddress(void *module, const char *name)
{
    (void)module; (void)name;
    return NULL;
}

int32_t FreeLibrary(void *module)
{
    (void)module;
    return 1;
}
