/*
 * Stands in for rtPKCS11.dll, the Rutoken PKCS#11 library called by
 * Torbetra.Token.ruToken (001_CyraTia/src/Torbetra/Token/ruToken.cs).
 * One slot holding one token (serial TOKEN_SERIAL, user PIN TOKEN_PIN).
 * Only the calls ruToken makes are here, with the 32-bit types and the
 * CK_TOKEN_INFO layout ruToken.cs declares (not the platform's CK_ULONG).
 * Built as librtPKCS11.so; the dllmap in CyraTia.dll.config maps rtPKCS11.dll to it.
 */
#include <stdint.h>
#include <string.h>

#define CKR_OK                              0x000
#define CKR_SLOT_ID_INVALID                 0x003
#define CKR_ARGUMENTS_BAD                   0x007
#define CKR_PIN_INCORRECT                   0x0A0
#define CKR_SESSION_COUNT                   0x0B1
#define CKR_SESSION_HANDLE_INVALID          0x0B3
#define CKR_SESSION_PARALLEL_NOT_SUPPORTED  0x0B4
#define CKR_USER_ALREADY_LOGGED_IN          0x100
#define CKR_USER_NOT_LOGGED_IN              0x101
#define CKR_USER_TYPE_INVALID               0x103
#define CKR_BUFFER_TOO_SMALL                0x150
#define CKR_CRYPTOKI_NOT_INITIALIZED        0x190
#define CKR_CRYPTOKI_ALREADY_INITIALIZED    0x191

#define CKU_USER            1
#define CKF_RW_SESSION      0x2
#define CKF_SERIAL_SESSION  0x4
#define CKF_LOGIN_REQUIRED  0x4
#define CKF_USER_PIN_INITIALIZED 0x8
#define CKF_TOKEN_INITIALIZED    0x400

#define TOKEN_SLOT    1
#define TOKEN_SERIAL  "3a5f00c1"
#define TOKEN_PIN     "12345678"
#define MAX_SESSIONS  8
#define FIRST_HANDLE  0x1000

typedef struct { uint8_t major, minor; } CK_VERSION;

typedef struct {
    uint8_t label[32];
    uint8_t manufacturerID[32];
    uint8_t model[16];
    uint8_t serialNumber[16];
    uint32_t flags;
    uint32_t ulMaxSessionCount;
    uint32_t ulSessionCount;
    uint32_t ulMaxRwSessionCount;
    uint32_t ulRwSessionCount;
    uint32_t ulMaxPinLen;
    uint32_t ulMinPinLen;
    uint32_t ulTotalPublicMemory;
    uint32_t ulFreePublicMemory;
    uint32_t ulTotalPrivateMemory;
    uint32_t ulFreePrivateMemory;
    CK_VERSION hardwareVersion;
    CK_VERSION firmwareVersion;
    uint8_t utcTime[16];
} CK_TOKEN_INFO;

static int initialized;
static int logged_in;
static int open[MAX_SESSIONS];
static uint32_t open_flags[MAX_SESSIONS];

static void pad(uint8_t *dst, size_t size, const char *text)
{
    size_t n = strlen(text);
    memset(dst, ' ', size);
    memcpy(dst, text, n < size ? n : size);
}

static int session_index(uint32_t hSession)
{
    uint32_t i = hSession - FIRST_HANDLE;
    if (hSession < FIRST_HANDLE || i >= MAX_SESSIONS || !open[i])
        return -1;
    return (int)i;
}

static uint32_t session_count(uint32_t flag)
{
    uint32_t i, n = 0;
    for (i = 0; i < MAX_SESSIONS; i++)
        if (open[i] && (open_flags[i] & flag) == flag)
            n++;
    return n;
}

uint32_t C_Initialize(void *pInitArgs)
{
    (void)pInitArgs;
    if (initialized)
        return CKR_CRYPTOKI_ALREADY_INITIALIZED;
    initialized = 1;
    return CKR_OK;
}

uint32_t C_Finalize(void *pReserved)
{
    if (pReserved != 0)
        return CKR_ARGUMENTS_BAD;
    if (!initialized)
        return CKR_CRYPTOKI_NOT_INITIALIZED;
    memset(open, 0, sizeof open);
    logged_in = 0;
    initialized = 0;
    return CKR_OK;
}

uint32_t C_GetSlotList(int32_t tokenPresent, uint32_t *pSlotList, uint32_t *pulCount)
{
    (void)tokenPresent; /* the one token is always present */
    if (!initialized)
        return CKR_CRYPTOKI_NOT_INITIALIZED;
    if (pulCount == 0)
        return CKR_ARGUMENTS_BAD;
    if (pSlotList != 0) {
        if (*pulCount < 1) {
            *pulCount = 1;
            return CKR_BUFFER_TOO_SMALL;
        }
        pSlotList[0] = TOKEN_SLOT;
    }
    *pulCount = 1;
    return CKR_OK;
}

uint32_t C_GetTokenInfo(uint32_t slotID, CK_TOKEN_INFO *pInfo)
{
    if (!initialized)
        return CKR_CRYPTOKI_NOT_INITIALIZED;
    if (slotID != TOKEN_SLOT)
        return CKR_SLOT_ID_INVALID;
    if (pInfo == 0)
        return CKR_ARGUMENTS_BAD;
    memset(pInfo, 0, sizeof *pInfo);
    pad(pInfo->label, sizeof pInfo->label, "Rutoken stand-in");
    pad(pInfo->manufacturerID, sizeof pInfo->manufacturerID, "Aktiv Co.");
    pad(pInfo->model, sizeof pInfo->model, "Rutoken ECP");
    pad(pInfo->serialNumber, sizeof pInfo->serialNumber, TOKEN_SERIAL);
    pad(pInfo->utcTime, sizeof pInfo->utcTime, "");
    pInfo->flags = CKF_LOGIN_REQUIRED | CKF_USER_PIN_INITIALIZED | CKF_TOKEN_INITIALIZED;
    pInfo->ulMaxSessionCount = MAX_SESSIONS;
    pInfo->ulSessionCount = session_count(0);
    pInfo->ulMaxRwSessionCount = MAX_SESSIONS;
    pInfo->ulRwSessionCount = session_count(CKF_RW_SESSION);
    pInfo->ulMaxPinLen = 32;
    pInfo->ulMinPinLen = 6;
    pInfo->ulTotalPublicMemory = pInfo->ulFreePublicMemory = 65536;
    pInfo->ulTotalPrivateMemory = pInfo->ulFreePrivateMemory = 65536;
    pInfo->hardwareVersion.major = 2;
    pInfo->firmwareVersion.major = 1;
    return CKR_OK;
}

uint32_t C_OpenSession(uint32_t slotID, uint32_t flags, void *pApplication, void *Notify, uint32_t *phSession)
{
    uint32_t i;
    (void)pApplication; (void)Notify;
    if (!initialized)
        return CKR_CRYPTOKI_NOT_INITIALIZED;
    if (slotID != TOKEN_SLOT)
        return CKR_SLOT_ID_INVALID;
    if (!(flags & CKF_SERIAL_SESSION))
        return CKR_SESSION_PARALLEL_NOT_SUPPORTED;
    if (phSession == 0)
        return CKR_ARGUMENTS_BAD;
    for (i = 0; i < MAX_SESSIONS; i++)
        if (!open[i]) {
            open[i] = 1;
            open_flags[i] = flags;
            *phSession = FIRST_HANDLE + i;
            return CKR_OK;
        }
    return CKR_SESSION_COUNT;
}

uint32_t C_CloseSession(uint32_t hSession)
{
    int i;
    if (!initialized)
        return CKR_CRYPTOKI_NOT_INITIALIZED;
    i = session_index(hSession);
    if (i < 0)
        return CKR_SESSION_HANDLE_INVALID;
    open[i] = 0;
    if (session_count(0) == 0)
        logged_in = 0; /* closing the last session logs the user out */
    return CKR_OK;
}

uint32_t C_Login(uint32_t hSession, uint32_t userType, const char *pPin, uint32_t ulPinLen)
{
    if (!initialized)
        return CKR_CRYPTOKI_NOT_INITIALIZED;
    if (session_index(hSession) < 0)
        return CKR_SESSION_HANDLE_INVALID;
    if (userType != CKU_USER)
        return CKR_USER_TYPE_INVALID;
    if (logged_in)
        return CKR_USER_ALREADY_LOGGED_IN;
    if (pPin == 0 || ulPinLen != strlen(TOKEN_PIN) || memcmp(pPin, TOKEN_PIN, ulPinLen) != 0)
        return CKR_PIN_INCORRECT;
    logged_in = 1;
    return CKR_OK;
}

uint32_t C_Logout(uint32_t hSession)
{
    if (!initialized)
        return CKR_CRYPTOKI_NOT_INITIALIZED;
    if (session_index(hSession) < 0)
        return CKR_SESSION_HANDLE_INVALID;
    if (!logged_in)
        return CKR_USER_NOT_LOGGED_IN;
    logged_in = 0;
    return CKR_OK;
}
