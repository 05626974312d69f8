/*
 * Stand-in for FlowSshC, the native SSH core that Module1.cs calls: the real one is closed and
 * Windows-only. It exports only what the key jobs and SshNet.Shutdown call, and does that work
 * through OpenSSL's libcrypto: RSA keypairs, PEM private keys (as `ssh-keygen -m PEM` writes them,
 * plain or passphrase-protected), one-line OpenSSH "ssh-rsa" public keys, and the public key of a
 * keypair. Strings arrive as UTF-16. Every failure, and every create after FlowSshC_Shutdown,
 * gives NULL.
 */
#include <ctype.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <uchar.h>
#include <openssl/bio.h>
#include <openssl/core_names.h>
#include <openssl/err.h>
#include <openssl/evp.h>
#include <openssl/param_build.h>
#include <openssl/pem.h>
#include <openssl/rsa.h>
#include <openssl/x509.h>

typedef EVP_PKEY FlowSshC_Keypair;
typedef EVP_PKEY FlowSshC_PublicKey;

static int shutDown;

/* UTF-16 to a new NUL-terminated UTF-8 string; NULL gives "". */
static char *utf8(const char16_t *s)
{
    size_t n = 0;
    while (s && s[n])
        n++;
    char *out = malloc(n * 3 + 1), *o = out;
    for (size_t i = 0; i < n; i++) {
        unsigned long c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            *o++ = (char)c;
        } else if (c < 0x800) {
            *o++ = (char)(0xC0 | c >> 6);
            *o++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *o++ = (char)(0xE0 | c >> 12);
            *o++ = (char)(0x80 | (c >> 6 & 0x3F));
            *o++ = (char)(0x80 | (c & 0x3F));
        } else {
            *o++ = (char)(0xF0 | c >> 18);
            *o++ = (char)(0x80 | (c >> 12 & 0x3F));
            *o++ = (char)(0x80 | (c >> 6 & 0x3F));
            *o++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *o = 0;
    return out;
}

/* Hands OpenSSL the passphrase given, never a prompt. */
static int passphrase(char *buf, int size, int rwflag, void *u)
{
    int len = (int)strlen(u);
    if (len > size)
        len = size;
    memcpy(buf, u, len);
    return len;
}

FlowSshC_Keypair *FlowSshC_Keypair_CreateNew(const char16_t *alg, unsigned int bitCount)
{
    if (shutDown)
        return NULL;
    char *name = utf8(alg);
    EVP_PKEY *key = strcasecmp(name, "rsa") == 0 ? EVP_RSA_gen(bitCount) : NULL;
    free(name);
    ERR_clear_error();
    return key;
}

FlowSshC_Keypair *FlowSshC_Keypair_CreateFromData(const unsigned char *data, unsigned int size,
                                                  const char16_t *passphraseUtf16)
{
    if (shutDown || !data)
        return NULL;
    char *pass = utf8(passphraseUtf16);
    BIO *bio = BIO_new_mem_buf(data, (int)size);
    EVP_PKEY *key = PEM_read_bio_PrivateKey(bio, NULL, passphrase, pass);
    BIO_free(bio);
    OPENSSL_cleanse(pass, strlen(pass));
    free(pass);
    ERR_clear_error();
    return key;
}

void FlowSshC_Keypair_Release(FlowSshC_Keypair *keypair)
{
    EVP_PKEY_free(keypair);
}

FlowSshC_PublicKey *FlowSshC_PublicKey_CreateFromKeypair(FlowSshC_Keypair *keypair)
{
    if (shutDown || !keypair)
        return NULL;
    unsigned char *der = NULL;
    int len = i2d_PUBKEY(keypair, &der);
    const unsigned char *p = der;
    EVP_PKEY *key = len > 0 ? d2i_PUBKEY(NULL, &p, len) : NULL;
    OPENSSL_free(der);
    return key;
}

/* Reads one SSH wire string (4-byte big-endian length, then the bytes). */
static int sshString(const unsigned char **p, size_t *left, const unsigned char **s, size_t *len)
{
    if (*left < 4)
        return 0;
    *len = (size_t)(*p)[0] << 24 | (*p)[1] << 16 | (*p)[2] << 8 | (*p)[3];
    if (*left - 4 < *len)
        return 0;
    *s = *p + 4;
    *p += 4 + *len;
    *left -= 4 + *len;
    return 1;
}

/* A line "ssh-rsa BASE64 [comment]": the blob holds "ssh-rsa", e and n. */
FlowSshC_PublicKey *FlowSshC_PublicKey_CreateFromData(const unsigned char *data, unsigned int size)
{
    static const char prefix[] = "ssh-rsa ";
    if (shutDown || !data || size < sizeof prefix || memcmp(data, prefix, sizeof prefix - 1) != 0)
        return NULL;
    const unsigned char *b64 = data + sizeof prefix - 1;
    size_t b64Len = 0;
    while (b64Len < size - (sizeof prefix - 1) && !isspace(b64[b64Len]))
        b64Len++;
    if (b64Len == 0 || b64Len % 4 != 0)
        return NULL;

    unsigned char *blob = malloc(b64Len / 4 * 3);
    int decoded = EVP_DecodeBlock(blob, b64, (int)b64Len);
    EVP_PKEY *key = NULL;
    if (decoded > 0) {
        size_t left = (size_t)decoded - (b64[b64Len - 1] == '=') - (b64[b64Len - 2] == '=');
        const unsigned char *p = blob, *type, *e, *n;
        size_t typeLen, eLen, nLen;
        if (sshString(&p, &left, &type, &typeLen) && typeLen == 7 && memcmp(type, "ssh-rsa", 7) == 0
            && sshString(&p, &left, &e, &eLen) && sshString(&p, &left, &n, &nLen) && left == 0) {
            BIGNUM *bnE = BN_bin2bn(e, (int)eLen, NULL), *bnN = BN_bin2bn(n, (int)nLen, NULL);
            OSSL_PARAM_BLD *build = OSSL_PARAM_BLD_new();
            OSSL_PARAM_BLD_push_BN(build, OSSL_PKEY_PARAM_RSA_N, bnN);
            OSSL_PARAM_BLD_push_BN(build, OSSL_PKEY_PARAM_RSA_E, bnE);
            OSSL_PARAM *params = OSSL_PARAM_BLD_to_param(build);
            EVP_PKEY_CTX *ctx = EVP_PKEY_CTX_new_from_name(NULL, "RSA", NULL);
            if (EVP_PKEY_fromdata_init(ctx) <= 0 || EVP_PKEY_fromdata(ctx, &key, EVP_PKEY_PUBLIC_KEY, params) <= 0)
                key = NULL;
            EVP_PKEY_CTX_free(ctx);
            OSSL_PARAM_free(params);
            OSSL_PARAM_BLD_free(build);
            BN_free(bnE);
            BN_free(bnN);
        }
    }
    free(blob);
    ERR_clear_error();
    return key;
}

void FlowSshC_PublicKey_Release(FlowSshC_PublicKey *publicKey)
{
    EVP_PKEY_free(publicKey);
}

void FlowSshC_Shutdown(void)
{
    shutDown = 1;
}
