/*
 * Plain stand-in for winscard.dll (PC/SC) and SCARDSYN.dll (OMNIKEY synchronous card API), as used by
 * 010_CYTENIAHIDOmniKeyDrivers (OMNIKEY.DTO/WINSCARD.cs, OMNIKEY.cs). It is a stand-in, not a reader driver:
 * it shows one "OMNIKEY CardMan 5x21-CL 0" reader holding an HID iClass card whose PAC block 7 holds the
 * 8 bytes given as 16 hex digits in the environment variable OMNIKEY_STANDIN_CARD (no variable: no card).
 * The secure session answers as the card does (3DES session key taken from the driver's ManageSession
 * payload), so the driver's own code decrypts the card bits. Mono maps the DLL names to this library
 * through OMNIKEY.dll.config (dllmap). Build: gcc -shared -fPIC -o libwinscard.so winscard.c -lcrypto
 */
#define OPENSSL_SUPPRESS_DEPRECATED
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <openssl/des.h>

#define SCARD_E_NO_SMARTCARD 0x8010000C

static const char READERS[] = "OMNIKEY CardMan 5x21-CL 0\0";
static const unsigned char ATR[] = { 0x3B, 0x8F, 0x80, 0x01, 0x80, 0x4F, 0x0C, 0xA0, 0x00, 0x00, 0x03, 0x06, 0x0A, 0x00, 0x1A, 0x00, 0x00, 0x00, 0x00, 0x78 };
static const unsigned char WRITE_KEY_3DES[16] = { 0xFE, 0xDC, 0xBA, 0x98, 0x76, 0x54, 0x32, 0x10, 0xEF, 0xCD, 0xAB, 0x89, 0x67, 0x45, 0x23, 0x01 };
static unsigned char session_key[16];

static int card_bits(unsigned char *out)
{
    const char *hex = getenv("OMNIKEY_STANDIN_CARD");
    if (hex == NULL || strlen(hex) != 16)
        return 0;
    for (int i = 0; i < 8; i++) {
        char b[3] = { hex[2 * i], hex[2 * i + 1], 0 };
        out[i] = (unsigned char)strtoul(b, NULL, 16);
    }
    return 1;
}

/* 2-key triple DES, CBC, zero IV, no padding (as the driver's EncryptTripleDES/DecryptTripleDES) */
static void tdes(const unsigned char *key, const unsigned char *in, unsigned char *out, long len, int enc)
{
    DES_key_schedule k1, k2;
    DES_cblock iv = { 0 };
    DES_set_key_unchecked((const_DES_cblock *)key, &k1);
    DES_set_key_unchecked((const_DES_cblock *)(key + 8), &k2);
    DES_ede3_cbc_encrypt(in, out, len, &k1, &k2, &k1, &iv, enc ? DES_ENCRYPT : DES_DECRYPT);
}

int SCardEstablishContext(int scope, int r1, int r2, int32_t *context) { *context = 1; return 0; }
int SCardReleaseContext(int context) { return 0; }
int SCardBeginTransaction(int card) { return 0; }
int SCardDisconnect(int card, int disposition) { return 0; }

int SCardListReaders(int context, unsigned char *groups, unsigned char *readers, uint32_t *length)
{
    if (readers != NULL)
        memcpy(readers, READERS, *length < sizeof(READERS) ? *length : sizeof(READERS));
    *length = sizeof(READERS);
    return 0;
}

int SCardConnect(int context, const char *reader, int share, int protocols, int32_t *card, int32_t *active)
{
    unsigned char bits[8];
    if (reader == NULL || strcmp(reader, READERS) != 0 || !card_bits(bits))
        return (int)SCARD_E_NO_SMARTCARD;
    *card = 1;
    *active = 2;
    return 0;
}

int SCardGetAttrib(int card, int attribute, unsigned char *buffer, int32_t *length)
{
    memcpy(buffer, ATR, sizeof(ATR));
    *length = sizeof(ATR);
    return 0;
}

uint32_t SCardGetStatusChange(int context, uint32_t timeout, void *states, uint32_t count) { return 0; }

int64_t SCardCLICCTransmit(int32_t card, unsigned char *send, int32_t sendLength, unsigned char *receive, int32_t *receiveLength)
{
    unsigned char plain[24] = { 0 };
    int dataLength = 0;

    if (sendLength >= 5 && send[1] == 0x72 && send[2] == 0x00 && sendLength >= 29) {
        /* ManageSession: the payload carries the random data and the DES part of the session key */
        unsigned char payload[24];
        tdes(WRITE_KEY_3DES, send + 5, payload, 24, 0);
        memcpy(session_key, payload + 5, 8);
        memcpy(session_key + 8, payload + 16, 8);
        dataLength = 16;
    } else if (sendLength >= 5 && send[1] == 0x88) {
        dataLength = 16;                           /* Authenticate */
    } else if (sendLength >= 5 && send[1] == 0xB0) {
        dataLength = 24;                           /* Read of a block: PAC data in block 7 */
        if (send[3] == 0x07)
            card_bits(plain + 5);
    }

    if (dataLength > 0)
        tdes(session_key, plain, receive, dataLength, 1);
    receive[dataLength] = 0x90;
    receive[dataLength + 1] = 0x00;
    *receiveLength = dataLength + 2;
    return 0;
}
