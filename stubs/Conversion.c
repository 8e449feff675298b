/* Stand-in for the native Conversion.dll: AES-128 over OpenSSL's libcrypto. */
#include <openssl/evp.h>
#include <stdlib.h>
#include <string.h>

static int cipher(const void *in, int len, unsigned char *out, int enc)
{
    EVP_CIPHER_CTX *ctx = EVP_CIPHER_CTX_new();
    int n, m;
    int ok = EVP_CipherInit_ex(ctx, EVP_aes_128_ecb(), NULL, (const unsigned char *)"ConversionKey16!", NULL, enc)
        && EVP_CipherUpdate(ctx, out, &n, in, len) && EVP_CipherFinal_ex(ctx, out + n, &m);
    EVP_CIPHER_CTX_free(ctx);
    return ok ? n + m : -1;
}

char *GetString(const char *input, int revert, int *len)
{
    long n = strlen(input);
    unsigned char *buf = revert ? calloc(n + 32, 1) : OPENSSL_hexstr2buf(input, &n);
    char *out = calloc(n * 2 + 33, 1);
    *len = !buf ? -1 : revert ? cipher(input, n, buf, 1) : cipher(buf, n, (unsigned char *)out, 0);
    if (revert && OPENSSL_buf2hexstr_ex(out, n * 2 + 33, NULL, buf, *len, 0))
        *len *= 2;
    OPENSSL_free(buf);
    if (*len >= 0)
        return out;
    free(out);
    return NULL;
}

unsigned char *GetBytes(const unsigned char *input, int revert, int len)
{
    unsigned char *out = calloc(len + 32, 1);
    cipher(input, len, out, revert);
    return out;
}

void goToFreeAll(void *ptr)
{
    free(ptr);
}
