/* Stand-in for the reader's native SDK library (UHFReaderSdk, declared in src/Helper/ProtocoHelper.cs)
   and for the reader behind it: one simulated M610 third-generation reader kept in memory.
   Tags come from the file named by UHF_STANDIN_TAGS, one a line: EPC hex [TID hex [USER hex [access password hex]]],
   "-" for an empty field. Built by stubs/native.targets into libUHFReaderSdk.so beside the exe. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <pthread.h>
#include <arpa/inet.h>
#include <sys/socket.h>
#include <openssl/evp.h>
#include <openssl/rand.h>

#define OK 0
#define ERR_NO_CONNECT 0x10
#define ERR_TIMEOUT 0x11
#define ERR_NOT_FOUND_DEVICE 0x12
#define ERR_PARAM 4
#define ERR_VERIFY 5
#define ERR_NO_TAG 6
#define ERR_TAG_PWD 7
#define ERR_USER_EXISTS 201
#define ERR_USER_NOT_FOUND 202
#define ERR_USER_FULL 203

#define MAX_USERS 10000
#define MAX_RECORDS 10000
#define MAX_DATA 255

static const char DEVICE_VERSION[] = "UHF MI610 V1.05";
static const char FIRMWARE_VERSION[] = "V2.12";
static const char HARDWARE_VERSION[] = "QM100 30dBm V1.1";
static const uint8_t PWD_AND_AUTH[5] = { 0, 0, 0, 0, 0 };
/* High nibble: module type 3, M610 third generation. */
#define COMPOUND_ID 0x30

static struct
{
    uint8_t buzzerLed, workMode, triggerTime, wgSaveArea, wgStartByte, wgUidLen, wgOrder, power, workArea;
    uint8_t freqType, freqSpace, freqQuantity, outputTime, notTakeAwayTime, wgMode, address;
    uint8_t rs485[4], led, readerFunc, transfer, m610Configer, aioMode, readArea, openDoorTime, bluetooth;
    uint8_t aioReverse, aioStartByte, aioLength, net[21], account[16], password[16], cardKey[16];
    int32_t startFreq, m610Power, baudrate, firmwareLength;
} g =
{
    .buzzerLed = 0x11, .workMode = 0, .triggerTime = 2, .wgSaveArea = 1, .wgStartByte = 9, .wgUidLen = 0x1C,
    .wgOrder = 0, .power = 30, .workArea = 2, .freqType = 3, .freqSpace = 1, .freqQuantity = 9, .startFreq = 0,
    .m610Power = 3000, .outputTime = 2, .notTakeAwayTime = 1, .wgMode = 0x26, .address = 0, .baudrate = 115200,
    .rs485 = { 3, 9, 0, 1 }, .led = 0x01, .readerFunc = 0x02, .transfer = 0, .aioMode = 0x00, .readArea = 1,
    .openDoorTime = 3, .bluetooth = 1, .aioReverse = 0, .aioStartByte = 9, .aioLength = 3,
    .net = { 0, 192, 168, 1, 115, 255, 255, 255, 0, 192, 168, 1, 1, 0x79, 0x69, 192, 168, 1, 184, 0xD0, 0x07 },
    .account = "admin", .password = "admin",
    .cardKey = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }
};

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static int linkType = -1, sock = -1, session;
static uint8_t sessionKey[16];
static volatile int assistStop;
static uint32_t users[MAX_USERS], nUsers;
static uint8_t records[MAX_RECORDS][8];
static uint32_t nRecords, recordSeq;

typedef struct
{
    uint8_t epc[32], tid[32], user[256], pwd[4];
    int size[3];
} Tag;
static Tag firstTag;
static char firstKey[1024];

static void closeLink(void)
{
    if (sock >= 0)
    {
        close(sock);
    }
    sock = -1;
    linkType = -1;
    session = 0;
    memset(sessionKey, 0, sizeof sessionKey);
}

/* A TCP link is down once the peer has closed it; what the peer sends is not for the simulated reader. */
static int linkUp(void)
{
    char b[256];
    ssize_t n = 1;
    while (linkType == 2 && (n = recv(sock, b, sizeof b, MSG_DONTWAIT)) > 0)
    {
    }
    if (n == 0)
    {
        closeLink();
    }
    return linkType >= 0;
}

/* Takes the lock; the reader answers its own address and the broadcast address 0xFF. */
static int enter(uint8_t addr)
{
    pthread_mutex_lock(&mu);
    if (!linkUp())
    {
        return ERR_NO_CONNECT;
    }
    return addr == 0xFF || addr == g.address ? OK : ERR_TIMEOUT;
}

static int leave(int r)
{
    pthread_mutex_unlock(&mu);
    return r;
}

#define GET(name, type, field) \
    int name(uint8_t addr, type *v) \
    { \
        int r = enter(addr); \
        if (r == OK) \
        { \
            *v = g.field; \
        } \
        return leave(r); \
    }
#define SET(name, type, field) \
    int name(uint8_t addr, type v) \
    { \
        int r = enter(addr); \
        if (r == OK) \
        { \
            g.field = v; \
        } \
        return leave(r); \
    }

GET(UHFGetBuzzerandLed, uint8_t, buzzerLed)
SET(UHFSetBuzzerAndLed, uint8_t, buzzerLed)
GET(UHFGetReaderWorkMode, uint8_t, workMode)
SET(UHFSetReaderWorkMode, uint8_t, workMode)
GET(UHFGetReaderTriggerTime, uint8_t, triggerTime)
SET(UHFSetReaderTriggerTime, uint8_t, triggerTime)
GET(UHFGetReaderPower, uint8_t, power)
SET(UHFSetReaderPower, uint8_t, power)
GET(UHFGetWorkArea, uint8_t, workArea)
SET(UHFSetWorkArea, uint8_t, workArea)
GET(UHFGetReaderOuputTime, uint8_t, outputTime)
SET(UHFSetReaderOuputTime, uint8_t, outputTime)
GET(UHFGetNotTakeCardAwayTime, uint8_t, notTakeAwayTime)
SET(UHFSetNotTakeCardAwayTime, uint8_t, notTakeAwayTime)
GET(UHFGetWiegandMode, uint8_t, wgMode)
SET(UHFSetWiegandMode, uint8_t, wgMode)
GET(UHFGetAddress, uint8_t, address)
SET(UHFSetAddress, uint8_t, address)
GET(UHFGetLED, uint8_t, led)
SET(UHFSetLED, uint8_t, led)
GET(UHFGetReaderFunc, uint8_t, readerFunc)
SET(UHFSetReaderFunc, uint8_t, readerFunc)
GET(UHFGetTransparentTransmissionModeSwitch, uint8_t, transfer)
SET(UHFSetTransparentTransmissionModeSwitch, uint8_t, transfer)
GET(UHFGetAIOMode, uint8_t, aioMode)
SET(UHFSetAIOMode, uint8_t, aioMode)
GET(UHFGetReadArea, uint8_t, readArea)
SET(UHFSetReadArea, uint8_t, readArea)
GET(UHFGetOpenDoorTime, uint8_t, openDoorTime)
SET(UHFSetOpenDoorTime, uint8_t, openDoorTime)
GET(UHFGetBluetooth, uint8_t, bluetooth)
SET(UHFSetBluetooth, uint8_t, bluetooth)
/* The take-away read interval is the not-take-card-away time under the older call's name. */
SET(UHFSetReaderInvalidTime, uint8_t, notTakeAwayTime)
SET(UHFSetM610Configer, uint8_t, m610Configer)
GET(UHFGetM610Power, int32_t, m610Power)
SET(UHFSetM610Power, int32_t, m610Power)
GET(UHFGetBaudrate, int32_t, baudrate)
SET(UHFSetBaudrate, int32_t, baudrate)

static int getBytes(uint8_t addr, const void *src, int n, uint8_t *buf, uint8_t *len, uint8_t bufLen)
{
    int r = enter(addr);
    if (r == OK && n > bufLen)
    {
        r = ERR_PARAM;
    }
    if (r == OK)
    {
        memcpy(buf, src, n);
        *len = (uint8_t)n;
    }
    return leave(r);
}

int UHFGetDeviceVersion(uint8_t addr, uint8_t *buf, uint8_t *len, uint8_t bufLen)
{
    return getBytes(addr, DEVICE_VERSION, sizeof DEVICE_VERSION - 1, buf, len, bufLen);
}

int UHFGetM610FirmwareVersion(uint8_t addr, uint8_t *buf, uint8_t *len, uint8_t bufLen)
{
    return getBytes(addr, FIRMWARE_VERSION, sizeof FIRMWARE_VERSION - 1, buf, len, bufLen);
}

int UHFGetM610HardwareVersion(uint8_t addr, uint8_t *buf, uint8_t *len, uint8_t bufLen)
{
    return getBytes(addr, HARDWARE_VERSION, sizeof HARDWARE_VERSION - 1, buf, len, bufLen);
}

int UHFGetReaderPwdAndAuthenticationMode(uint8_t addr, uint8_t *buf, uint8_t *len, uint8_t bufLen)
{
    return getBytes(addr, PWD_AND_AUTH, sizeof PWD_AND_AUTH, buf, len, bufLen);
}

int UHFGetRS485Format(uint8_t addr, uint8_t *buf, uint8_t *len, uint8_t bufLen)
{
    return getBytes(addr, g.rs485, sizeof g.rs485, buf, len, bufLen);
}

int UHFSetRS485Format(uint8_t addr, uint8_t *settings, uint8_t len)
{
    int r = enter(addr);
    if (r == OK && len != sizeof g.rs485)
    {
        r = ERR_PARAM;
    }
    if (r == OK)
    {
        memcpy(g.rs485, settings, len);
    }
    return leave(r);
}

int UHFGetWGFormat(uint8_t addr, uint8_t *saveArea, uint8_t *startByte, uint8_t *uidLen, uint8_t *order)
{
    int r = enter(addr);
    if (r == OK)
    {
        *saveArea = g.wgSaveArea;
        *startByte = g.wgStartByte;
        *uidLen = g.wgUidLen;
        *order = g.wgOrder;
    }
    return leave(r);
}

int UHFSetWGFormat(uint8_t addr, uint8_t saveArea, uint8_t startByte, uint8_t uidLen, uint8_t order)
{
    int r = enter(addr);
    if (r == OK)
    {
        g.wgSaveArea = saveArea;
        g.wgStartByte = startByte;
        g.wgUidLen = uidLen;
        g.wgOrder = order;
    }
    return leave(r);
}

int UHFGetReaderFrequency(uint8_t addr, uint8_t *readerType, uint8_t *freqSpace, uint8_t *freqQuantity, int32_t *startFreq)
{
    int r = enter(addr);
    if (r == OK)
    {
        *readerType = g.freqType;
        *freqSpace = g.freqSpace;
        *freqQuantity = g.freqQuantity;
        *startFreq = g.startFreq;
    }
    return leave(r);
}

int UHFSetReaderFrequency(uint8_t addr, uint8_t moduleType, uint8_t freqSpace, uint8_t freqQuantity, int32_t startFreq)
{
    int r = enter(addr);
    if (r == OK)
    {
        g.freqType = moduleType;
        g.freqSpace = freqSpace;
        g.freqQuantity = freqQuantity;
        g.startFreq = startFreq;
    }
    return leave(r);
}

int UHFGetAIOUserVerifyParam(uint8_t addr, uint8_t *reverse, uint8_t *startByte, uint8_t *length)
{
    int r = enter(addr);
    if (r == OK)
    {
        *reverse = g.aioReverse;
        *startByte = g.aioStartByte;
        *length = g.aioLength;
    }
    return leave(r);
}

int UHFSetAIOUserVerifyParam(uint8_t addr, uint8_t reverse, uint8_t startByte, uint8_t length)
{
    int r = enter(addr);
    if (r == OK)
    {
        g.aioReverse = reverse;
        g.aioStartByte = startByte;
        g.aioLength = length;
    }
    return leave(r);
}

/* Mode, local IP, mask, gateway, local port (little-endian), server IP, server port. */
int UHFGetNetParam(uint8_t addr, uint8_t *netParam)
{
    int r = enter(addr);
    if (r == OK)
    {
        memcpy(netParam, g.net, sizeof g.net);
    }
    return leave(r);
}

int UHFSetNetParam(uint8_t addr, uint8_t *netParam)
{
    int r = enter(addr);
    if (r == OK)
    {
        memcpy(g.net, netParam, sizeof g.net);
    }
    return leave(r);
}

/* Account and password are kept as 16 zero-padded bytes. */
static int pad16(const uint8_t *in, uint8_t n, uint8_t *out)
{
    if (n == 0 || n > 16)
    {
        return ERR_PARAM;
    }
    memset(out, 0, 16);
    memcpy(out, in, n);
    return OK;
}

static int admin(uint8_t addr, uint8_t *account, uint8_t accountLen, uint8_t *pwd, uint8_t pwdLen, int modify)
{
    uint8_t a[16], p[16];
    int r = enter(addr);
    if (r == OK)
    {
        r = pad16(account, accountLen, a);
    }
    if (r == OK)
    {
        r = pad16(pwd, pwdLen, p);
    }
    if (r == OK && modify)
    {
        memcpy(g.account, a, 16);
        memcpy(g.password, p, 16);
    }
    else if (r == OK && (memcmp(a, g.account, 16) || memcmp(p, g.password, 16)))
    {
        r = ERR_VERIFY;
    }
    return leave(r);
}

int UHFVerifyAdmin(uint8_t addr, uint8_t *account, uint8_t accountLen, uint8_t *pwd, uint8_t pwdLen)
{
    return admin(addr, account, accountLen, pwd, pwdLen, 0);
}

int UHFModifyAdmin(uint8_t addr, uint8_t *account, uint8_t accountLen, uint8_t *pwd, uint8_t pwdLen)
{
    return admin(addr, account, accountLen, pwd, pwdLen, 1);
}

int UHFReadUserKey(uint8_t addr, uint8_t *key, uint8_t *keyLen)
{
    int r = enter(addr);
    if (r == OK)
    {
        memcpy(key, g.cardKey, 16);
        *keyLen = 16;
    }
    return leave(r);
}

int UHFModifyUserKey(uint8_t addr, uint8_t *key, uint8_t keyLen)
{
    int r = enter(addr);
    if (r == OK && keyLen != 16)
    {
        r = ERR_PARAM;
    }
    if (r == OK)
    {
        memcpy(g.cardKey, key, 16);
    }
    return leave(r);
}

/* One 8-byte block, two-key triple DES (EDE) in ECB mode under a 16-byte key. */
static int des3(const uint8_t *key, const uint8_t *in, uint8_t *out, int encrypt)
{
    int n = 0;
    EVP_CIPHER_CTX *c = EVP_CIPHER_CTX_new();
    int ok = c && EVP_CipherInit_ex(c, EVP_des_ede_ecb(), NULL, key, NULL, encrypt)
        && EVP_CIPHER_CTX_set_padding(c, 0) && EVP_CipherUpdate(c, out, &n, in, 8);
    EVP_CIPHER_CTX_free(c);
    return ok && n == 8 ? OK : ERR_PARAM;
}

int Triple3DES(uint8_t *key, uint8_t *input, uint8_t *output)
{
    return des3(key, input, output, 1);
}

int HandShakeConnect(uint8_t addr, uint8_t mode, uint8_t *readerType, uint8_t *key)
{
    int r = enter(addr);
    if (r == OK && mode > 1)
    {
        r = ERR_PARAM;
    }
    if (r == OK)
    {
        session = mode;
        memset(sessionKey, 0, sizeof sessionKey);
        if (mode == 1)
        {
            RAND_bytes(sessionKey, sizeof sessionKey);
            memcpy(key, sessionKey, sizeof sessionKey);
            *readerType = COMPOUND_ID;
        }
    }
    return leave(r);
}

/* The IP comes as ASCII without a terminating NUL: a dotted quad is read and nothing after it. */
static int tcpConnect(const uint8_t *ip, int32_t port)
{
    struct sockaddr_in sa = { 0 };
    uint32_t a = 0;
    for (int part = 0; part < 4; part++)
    {
        int v = 0, digits = 0;
        if (part > 0 && *ip++ != '.')
        {
            return ERR_PARAM;
        }
        while (digits < 3 && *ip >= '0' && *ip <= '9')
        {
            v = v * 10 + (*ip++ - '0');
            digits++;
        }
        if (digits == 0 || v > 255)
        {
            return ERR_PARAM;
        }
        a = a << 8 | (uint32_t)v;
    }
    sa.sin_family = AF_INET;
    sa.sin_port = htons((uint16_t)port);
    sa.sin_addr.s_addr = htonl(a);
    sock = socket(AF_INET, SOCK_STREAM, 0);
    if (sock < 0 || connect(sock, (struct sockaddr *)&sa, sizeof sa) != 0)
    {
        closeLink();
        return ERR_NOT_FOUND_DEVICE;
    }
    return OK;
}

/* type 0 = serial (RS485), 1 = USB: the simulated reader is attached; 2 = TCP to the IP in deviceModel. */
int DeviceInitCommunicate2(int32_t port, int32_t baudrate, uint8_t *deviceModel, int32_t type)
{
    int r = OK;
    pthread_mutex_lock(&mu);
    closeLink();
    if (type == 2)
    {
        r = tcpConnect(deviceModel, port);
    }
    else if (type != 0 && type != 1)
    {
        r = ERR_PARAM;
    }
    if (r == OK)
    {
        linkType = type;
    }
    return leave(r);
}

int DeviceExitCommunicate2(void)
{
    pthread_mutex_lock(&mu);
    closeLink();
    return leave(OK);
}

uint16_t DeviceInitCommunicate(int32_t port, int32_t baudrate)
{
    pthread_mutex_lock(&mu);
    closeLink();
    linkType = 0;
    assistStop = 0;
    return (uint16_t)leave(OK);
}

int DeviceExitCommunicate(void)
{
    return DeviceExitCommunicate2();
}

/* The reader restarts: the link and the session end, so the caller reconnects. */
int UHFUpgradeRestart(uint8_t addr)
{
    int r = enter(addr);
    if (r == OK)
    {
        closeLink();
    }
    return leave(r);
}

int UHFUpgradeFirmware(uint8_t addr, uint8_t *data, int32_t dataLen)
{
    int r = enter(addr);
    if (r == OK && (data == NULL || dataLen <= 0))
    {
        r = ERR_PARAM;
    }
    if (r == OK)
    {
        g.firmwareLength = dataLen;
    }
    return leave(r);
}

static uint32_t be32(const uint8_t *b)
{
    return (uint32_t)b[0] << 24 | (uint32_t)b[1] << 16 | (uint32_t)b[2] << 8 | b[3];
}

static int findUser(uint32_t u)
{
    for (uint32_t i = 0; i < nUsers; i++)
    {
        if (users[i] == u)
        {
            return (int)i;
        }
    }
    return -1;
}

static int addUser(const uint8_t *b)
{
    uint32_t u = be32(b);
    if (findUser(u) >= 0)
    {
        return ERR_USER_EXISTS;
    }
    if (nUsers == MAX_USERS)
    {
        return ERR_USER_FULL;
    }
    users[nUsers++] = u;
    return OK;
}

int UHFAddAIOUser(uint8_t addr, uint8_t *user)
{
    int r = enter(addr);
    if (r == OK)
    {
        r = addUser(user);
    }
    return leave(r);
}

/* Users already stored are skipped. */
int UHFAddAIOUser_MULTI(uint8_t addr, uint8_t *count, uint8_t *list)
{
    int r = enter(addr);
    for (int i = 0; r == OK && i < *count; i++)
    {
        if (addUser(list + 4 * i) == ERR_USER_FULL)
        {
            r = ERR_USER_FULL;
        }
    }
    return leave(r);
}

int UHFDeleteAIOUser(uint8_t addr, uint8_t *user)
{
    int r = enter(addr);
    int i = r == OK ? findUser(be32(user)) : -1;
    if (r == OK && i < 0)
    {
        r = ERR_USER_NOT_FOUND;
    }
    if (r == OK)
    {
        nUsers--;
        memmove(users + i, users + i + 1, (nUsers - (uint32_t)i) * sizeof users[0]);
    }
    return leave(r);
}

int UHFDeleteAIOUser_ALL(uint8_t addr)
{
    int r = enter(addr);
    if (r == OK)
    {
        nUsers = 0;
    }
    return leave(r);
}

int UHFGetAIOUserCount(uint8_t addr, uint16_t *count)
{
    int r = enter(addr);
    if (r == OK)
    {
        *count = (uint16_t)nUsers;
    }
    return leave(r);
}

/* Users go out as 4 bytes big-endian each; realCount is fewer than readCount at the end of the list. */
int UHFQueryAIOUser_By_Offset(uint8_t addr, uint16_t offset, uint8_t readCount, uint8_t *realCount, uint8_t *out)
{
    int r = enter(addr);
    if (r == OK)
    {
        uint32_t n = offset < nUsers ? nUsers - offset : 0;
        *realCount = (uint8_t)(n < readCount ? n : readCount);
        for (int i = 0; i < *realCount; i++)
        {
            uint32_t u = users[offset + i];
            out[4 * i] = (uint8_t)(u >> 24);
            out[4 * i + 1] = (uint8_t)(u >> 16);
            out[4 * i + 2] = (uint8_t)(u >> 8);
            out[4 * i + 3] = (uint8_t)u;
        }
    }
    return leave(r);
}

/* The cipher is the user number (4 bytes big-endian, then 4 zero bytes) under the session key. A record is
   the user number big-endian, then the record's running number little-endian; the oldest goes when full. */
int UHFOpenDoor(uint8_t addr, uint8_t *cipher)
{
    uint8_t plain[8];
    int r = enter(addr);
    if (r == OK && (!session || des3(sessionKey, cipher, plain, 0) != OK || memcmp(plain + 4, "\0\0\0\0", 4)))
    {
        r = ERR_VERIFY;
    }
    if (r == OK && findUser(be32(plain)) < 0)
    {
        r = ERR_USER_NOT_FOUND;
    }
    if (r == OK)
    {
        if (nRecords == MAX_RECORDS)
        {
            nRecords--;
            memmove(records[0], records[1], nRecords * 8);
        }
        recordSeq++;
        memcpy(records[nRecords], plain, 4);
        for (int i = 0; i < 4; i++)
        {
            records[nRecords][4 + i] = (uint8_t)(recordSeq >> (8 * i));
        }
        nRecords++;
    }
    return leave(r);
}

int UHFGetRecordCount(uint8_t addr, uint32_t *count)
{
    int r = enter(addr);
    if (r == OK)
    {
        *count = nRecords;
    }
    return leave(r);
}

/* recordLen is the length of one record. */
int UHFGetOpenDoorRecord(uint8_t addr, uint16_t offset, uint8_t readCount, uint8_t *realCount, uint8_t *out, uint8_t *recordLen)
{
    int r = enter(addr);
    if (r == OK)
    {
        uint32_t n = offset < nRecords ? nRecords - offset : 0;
        *realCount = (uint8_t)(n < readCount ? n : readCount);
        memcpy(out, records[offset < nRecords ? offset : 0], *realCount * 8);
        *recordLen = 8;
    }
    return leave(r);
}

int UHFClearRecord(uint8_t addr)
{
    int r = enter(addr);
    if (r == OK)
    {
        nRecords = 0;
    }
    return leave(r);
}

static int nibble(char c)
{
    c = (char)(c >= 'A' && c <= 'F' ? c + 32 : c);
    return c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'f' ? c - 'a' + 10 : -1;
}

/* Hex text into bytes: the byte count, or -1. "-" or a missing field is empty. */
static int hex(const char *s, uint8_t *out, int max)
{
    int n = s == NULL || strcmp(s, "-") == 0 ? 0 : (int)strlen(s);
    if (n % 2 || n / 2 > max)
    {
        return -1;
    }
    for (int i = 0; i < n / 2; i++)
    {
        int hi = nibble(s[2 * i]), lo = nibble(s[2 * i + 1]);
        if (hi < 0 || lo < 0)
        {
            return -1;
        }
        out[i] = (uint8_t)(hi << 4 | lo);
    }
    return n / 2;
}

static int parseTag(char *line, Tag *t)
{
    char *f[4] = { 0 }, *save = NULL;
    int nf = 0, pwdLen;
    for (char *p = strtok_r(line, " \t\r\n", &save); p && nf < 4; p = strtok_r(NULL, " \t\r\n", &save))
    {
        f[nf++] = p;
    }
    memset(t, 0, sizeof *t);
    t->size[0] = hex(f[0], t->epc, sizeof t->epc);
    t->size[1] = hex(f[1], t->tid, sizeof t->tid);
    t->size[2] = hex(f[2], t->user, sizeof t->user);
    pwdLen = f[3] ? hex(f[3], t->pwd, sizeof t->pwd) : 4;
    return t->size[0] > 0 && t->size[1] >= 0 && t->size[2] >= 0 && pwdLen == 4;
}

/* Reads the tag file anew. The first tag keeps what was written to it while its line stays the same.
   infos (may be NULL) gets TAGINFO entries: length byte, then 32 bytes holding the EPC. */
static int scanTags(uint8_t *infos, int max)
{
    const char *path = getenv("UHF_STANDIN_TAGS");
    FILE *fp = path ? fopen(path, "r") : NULL;
    char line[1024], key[1024];
    Tag t;
    int n = 0;
    while (fp && n < max && fgets(line, sizeof line, fp))
    {
        strcpy(key, line);
        if (!parseTag(line, &t))
        {
            continue;
        }
        if (n == 0)
        {
            if (strcmp(key, firstKey) != 0)
            {
                strcpy(firstKey, key);
                firstTag = t;
            }
            t = firstTag;
        }
        if (infos)
        {
            memset(infos + 33 * n, 0, 33);
            infos[33 * n] = (uint8_t)t.size[0];
            memcpy(infos + 33 * n + 1, t.epc, t.size[0]);
        }
        n++;
    }
    if (fp)
    {
        fclose(fp);
    }
    return n;
}

int UHFReadTag(uint8_t addr, uint8_t *tagInfos, int32_t *count, int32_t maxCount)
{
    int r = enter(addr);
    if (r == OK)
    {
        *count = scanTags(tagInfos, maxCount);
    }
    return leave(r);
}

/* Bank 0 = EPC (after the PC), 1 = TID, 2 = USER; offset and length in bytes. */
static int tagAccess(uint8_t addr, const uint8_t *pwd, int bank, int offset, int len, uint8_t *out, uint8_t *realLen, int bufLen, const uint8_t *in)
{
    uint8_t *mem[3] = { firstTag.epc, firstTag.tid, firstTag.user };
    int r = enter(addr);
    if (r == OK && scanTags(NULL, 1) == 0)
    {
        r = ERR_NO_TAG;
    }
    if (r == OK && memcmp(pwd, firstTag.pwd, 4) != 0)
    {
        r = ERR_TAG_PWD;
    }
    if (r == OK && (len == 0 || offset + len > firstTag.size[bank] || (out && len > bufLen)))
    {
        r = ERR_PARAM;
    }
    if (r == OK && out)
    {
        memcpy(out, mem[bank] + offset, len);
        *realLen = (uint8_t)len;
    }
    if (r == OK && in)
    {
        memcpy(mem[bank] + offset, in, len);
    }
    return leave(r);
}

int UHFHLReadEPC(uint8_t addr, uint8_t *pwd, uint8_t offset, uint8_t len, uint8_t *data, uint8_t *realLen, uint8_t bufLen)
{
    return tagAccess(addr, pwd, 0, offset, len, data, realLen, bufLen, NULL);
}

int UHFHLWriteEPC(uint8_t addr, uint8_t *pwd, uint8_t offset, uint8_t *data, uint8_t len)
{
    return tagAccess(addr, pwd, 0, offset, len, NULL, NULL, 0, data);
}

int UHFHLReadTIDArea(uint8_t addr, uint8_t *pwd, uint8_t offset, uint8_t len, uint8_t *data, uint8_t *realLen, uint8_t bufLen)
{
    return tagAccess(addr, pwd, 1, offset, len, data, realLen, bufLen, NULL);
}

int UHFHLReadUserArea(uint8_t addr, uint8_t *pwd, uint8_t offset, uint8_t len, uint8_t *data, uint8_t *realLen, uint8_t bufLen)
{
    return tagAccess(addr, pwd, 2, offset, len, data, realLen, bufLen, NULL);
}

int UHFHLWriteUserArea(uint8_t addr, uint8_t *pwd, uint8_t offset, uint8_t *data, uint8_t len)
{
    return tagAccess(addr, pwd, 2, offset, len, NULL, NULL, 0, data);
}

/* Frames: 0xAA, addr, cmd, lenHi, lenLo, data, CRC-16/ARC over addr..data (low byte first), 0x55. */
static uint16_t crc16(const uint8_t *p, int n)
{
    uint16_t c = 0;
    while (n-- > 0)
    {
        c ^= *p++;
        for (int i = 0; i < 8; i++)
        {
            c = (uint16_t)(c & 1 ? (c >> 1) ^ 0xA001 : c >> 1);
        }
    }
    return c;
}

static int32_t frame(uint8_t *out, uint8_t addr, uint8_t cmd, const uint8_t *data, int n)
{
    uint16_t c;
    out[0] = 0xAA;
    out[1] = addr;
    out[2] = cmd;
    out[3] = (uint8_t)(n >> 8);
    out[4] = (uint8_t)n;
    if (n > 0)
    {
        memcpy(out + 5, data, n);
    }
    c = crc16(out + 1, n + 4);
    out[n + 5] = (uint8_t)c;
    out[n + 6] = (uint8_t)(c >> 8);
    out[n + 7] = 0x55;
    return n + 8;
}

int UHFGetSetReaderTCPModeCommand(uint8_t addr, uint8_t mode, uint8_t *cmd, int32_t *cmdLen, int32_t bufLen)
{
    if (bufLen < 9)
    {
        return ERR_PARAM;
    }
    *cmdLen = frame(cmd, addr, 0xE0, &mode, 1);
    return OK;
}

/* In auto-work mode the reader puts on its RS485 line what it reads: after a short wait, each call gives the EPC
   bytes of one tag in its field, taking the tags in turn. With no tags there is no data. */
uint32_t SerialportAssistant(uint8_t *data, int32_t *dataLen, uint32_t bufLen)
{
    static uint8_t infos[33 * 64];
    static int next;
    int up, n;
    pthread_mutex_lock(&mu);
    up = linkUp();
    pthread_mutex_unlock(&mu);
    if (!up)
    {
        return ERR_NO_CONNECT;
    }
    for (int i = 0; i < 10 && !assistStop; i++)
    {
        usleep(10000);
    }
    pthread_mutex_lock(&mu);
    n = scanTags(infos, 64);
    *dataLen = 0;
    if (n > 0)
    {
        uint8_t *tag = infos + 33 * (next++ % n);
        *dataLen = tag[0] < bufLen ? tag[0] : (int32_t)bufLen;
        memcpy(data, tag + 1, *dataLen);
    }
    pthread_mutex_unlock(&mu);
    return OK;
}

int StopSerialportDisplayAssist(void)
{
    assistStop = 1;
    return OK;
}

/* The polling command is the heartbeat request; the reader answers it with the heartbeat reply. */
int CapturePollingCmd(uint8_t addr, uint8_t *data, int32_t *dataLen)
{
    *dataLen = frame(data, addr, 0xDD, NULL, 0);
    return OK;
}

int PollingDevice(uint8_t addr, uint8_t *data, int32_t *dataLen, int32_t bufLen, int32_t timeoutMs)
{
    int r = enter(addr);
    if (r == OK && bufLen < 8)
    {
        r = ERR_PARAM;
    }
    if (r == OK)
    {
        *dataLen = frame(data, addr, 0xC9, NULL, 0);
    }
    leave(r);
    if (r == ERR_TIMEOUT)
    {
        usleep((useconds_t)timeoutMs * 1000);
    }
    return r;
}

typedef struct
{
    uint8_t dataType, epcLen, epc[12];
} TcpModeBean;

typedef struct
{
    uint8_t freqAnt, pc[2], epcLen, epc[12], rssi, antID, readRate[2], totalRead[4];
    uint8_t isInvetoryFailed, isValidInvetoryBean, command, dataBufferStreamLength, dataBufferStream[255];
} RealBean;

_Static_assert(sizeof(TcpModeBean) == 14 && sizeof(RealBean) == 283, "bean layout");

/* Bytes of an unfinished frame wait here for the next call. */
typedef struct
{
    uint8_t b[1024];
    int n;
} Acc;
static Acc tcpAcc, realAcc;

static void drop(Acc *a, int k)
{
    a->n -= k;
    memmove(a->b, a->b + k, a->n);
}

/* Takes the next good frame off the buffer: 1 if one was taken, 0 if more bytes are needed.
   Bytes before 0xAA are skipped; a frame with a bad length, CRC or tail loses its 0xAA and the search goes on. */
static int take(Acc *a, uint8_t *cmd, uint8_t *data, int *len)
{
    for (;;)
    {
        uint8_t *s = memchr(a->b, 0xAA, a->n);
        int n;
        drop(a, s ? (int)(s - a->b) : a->n);
        if (a->n < 5)
        {
            return 0;
        }
        n = a->b[3] << 8 | a->b[4];
        if (n <= MAX_DATA)
        {
            uint16_t c;
            if (a->n < n + 8)
            {
                return 0;
            }
            c = crc16(a->b + 1, n + 4);
            if (a->b[n + 5] == (uint8_t)c && a->b[n + 6] == c >> 8 && a->b[n + 7] == 0x55)
            {
                *cmd = a->b[2];
                memcpy(data, a->b + 5, n);
                *len = n;
                drop(a, n + 8);
                return 1;
            }
        }
        drop(a, 1);
    }
}

static int tcpBean(void *bean, uint8_t cmd, const uint8_t *d, int n)
{
    TcpModeBean *b = bean;
    if (cmd != 0xE1 || n < 2 || d[1] < 1 || d[1] > 12 || d[1] + 2 > n)
    {
        return 0;
    }
    memset(b, 0, sizeof *b);
    b->dataType = d[0];
    b->epcLen = d[1];
    memcpy(b->epc, d + 2, d[1]);
    return 1;
}

static int realBean(void *bean, uint8_t cmd, const uint8_t *d, int n)
{
    RealBean *b = bean;
    memset(b, 0, sizeof *b);
    b->command = cmd;
    b->dataBufferStreamLength = (uint8_t)n;
    memcpy(b->dataBufferStream, d, n);
    if (cmd == 0x89 && n >= 4 && n - 4 <= 12)
    {
        b->freqAnt = d[0];
        memcpy(b->pc, d + 1, 2);
        b->epcLen = (uint8_t)(n - 4);
        memcpy(b->epc, d + 3, n - 4);
        b->rssi = d[n - 1];
        b->antID = (uint8_t)((d[0] & 0x03) + 1);
        b->isValidInvetoryBean = 1;
    }
    return 1;
}

static int feed(Acc *a, const uint8_t *in, int32_t inLen, uint8_t *beans, size_t beanSize, int32_t *count, int32_t maxCount,
                int (*fill)(void *, uint8_t, const uint8_t *, int))
{
    uint8_t cmd, d[MAX_DATA];
    int n;
    pthread_mutex_lock(&mu);
    *count = 0;
    while (inLen > 0)
    {
        int k = (int)sizeof a->b - a->n < inLen ? (int)sizeof a->b - a->n : inLen;
        memcpy(a->b + a->n, in, k);
        a->n += k;
        in += k;
        inLen -= k;
        while (take(a, &cmd, d, &n))
        {
            if (*count < maxCount && fill(beans + beanSize * *count, cmd, d, n))
            {
                (*count)++;
            }
        }
    }
    return leave(OK);
}

int UHFGetTcpModeInventoryBean(uint8_t *data, int32_t dataLen, uint8_t *beans, int32_t *count, int32_t maxCount)
{
    return feed(&tcpAcc, data, dataLen, beans, sizeof(TcpModeBean), count, maxCount, tcpBean);
}

int UHFGetRealTimeInventoryBean(uint8_t *data, int32_t dataLen, uint8_t *beans, int32_t *count, int32_t maxCount)
{
    return feed(&realAcc, data, dataLen, beans, sizeof(RealBean), count, maxCount, realBean);
}
