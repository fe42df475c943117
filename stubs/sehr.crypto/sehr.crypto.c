/* Stand-in for sehr.crypto.dll, the native library of EncodeU/DecodeU (Unicode+Base64) that SEHREncoder and CDataHelper call. */
/* Built by sehr.crypto.targets into libsehr.crypto.so, the file Mono loads for DllImport("sehr.crypto.dll"). */
#include <stddef.h>

#define ERROR_INVALID_DATA 13
#define ERROR_INSUFFICIENT_BUFFER 122

static const char b64[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";

/* Base64 of the source as UTF-16LE text; sizes in bytes; a null pwszEncode only sets the size needed. */
int EncodeU(const unsigned char *src, int srcSize, unsigned char *enc, int *encSize)
{
	int need = (srcSize + 2) / 3 * 8, i, j = 0, k;
	if (enc == NULL) { *encSize = need; return 0; }
	if (*encSize < need) return ERROR_INSUFFICIENT_BUFFER;
	for (i = 0; i < srcSize; i += 3) {
		unsigned v = src[i] << 16 | (i + 1 < srcSize ? src[i + 1] << 8 : 0) | (i + 2 < srcSize ? src[i + 2] : 0);
		char q[4] = { b64[v >> 18 & 63], b64[v >> 12 & 63],
			i + 1 < srcSize ? b64[v >> 6 & 63] : '=', i + 2 < srcSize ? b64[v & 63] : '=' };
		for (k = 0; k < 4; k++) { enc[j++] = q[k]; enc[j++] = 0; }
	}
	*encSize = need;
	return 0;
}

static int value(int c)
{
	if (c >= 'A' && c <= 'Z') return c - 'A';
	if (c >= 'a' && c <= 'z') return c - 'a' + 26;
	if (c >= '0' && c <= '9') return c - '0' + 52;
	return c == '+' ? 62 : c == '/' ? 63 : -1;
}

/* The bytes of UTF-16LE Base64 text; a null pbyteDecode only sets the size of the data. */
int DecodeU(const unsigned char *src, int srcSize, unsigned char *dec, int *decSize)
{
	int n = srcSize / 2, len = n, i, bits = 0, j = 0;
	unsigned acc = 0;
	if (srcSize % 2 || n % 4) return ERROR_INVALID_DATA;
	while (len > 0 && n - len < 2 && src[2 * len - 2] == '=' && src[2 * len - 1] == 0) len--;
	for (i = 0; i < len; i++)
		if (src[2 * i + 1] != 0 || value(src[2 * i]) < 0) return ERROR_INVALID_DATA;
	if (dec == NULL) { *decSize = len * 6 / 8; return 0; }
	if (*decSize < len * 6 / 8) return ERROR_INSUFFICIENT_BUFFER;
	for (i = 0; i < len; i++) {
		acc = acc << 6 | value(src[2 * i]);
		bits += 6;
		if (bits >= 8) { bits -= 8; dec[j++] = (unsigned char)(acc >> bits); }
	}
	*decSize = j;
	return 0;
}
