/* Stand-in for WinVerifyTrust of Windows' wintrust.dll, which the setup launcher calls to check the Authenticode
   signature of a setup file (CheckModel.signatureValid); Mono loads it as libwintrust.so. It checks no signature and
   no certificate chain: a PE file whose certificate table lies within the file counts as validly signed (0), any
   other file as unsigned (TRUST_E_NOSIGNATURE). */
#include <stdint.h>
#include <stdio.h>

#define TRUST_E_NOSIGNATURE ((int32_t)0x800B0100)

typedef struct WinTrustFileInfo {
  uint32_t cbStruct;
  const uint16_t *pcwszFilePath;
  void *hFile;
  void *pgKnownSubject;
} WinTrustFileInfo;

typedef struct WinTrustData {
  uint32_t cbStruct;
  void *pPolicyCallbackData;
  void *pSIPClientData;
  uint32_t dwUIChoice;
  uint32_t fdwRevocationChecks;
  uint32_t dwUnionChoice;
  WinTrustFileInfo *pFile;
} WinTrustData;

/* UTF-16 path to UTF-8 */
static void utf8(const uint16_t *in, char *out, size_t size) {
  size_t n = 0;
  for (; *in && n + 4 < size; in++) {
    uint32_t c = *in;
    if (c >= 0xD800 && c < 0xDC00 && in[1] >= 0xDC00 && in[1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (*++in - 0xDC00);
    if (c < 0x80) out[n++] = (char)c;
    else if (c < 0x800) { out[n++] = (char)(0xC0 | c >> 6); out[n++] = (char)(0x80 | (c & 0x3F)); }
    else if (c < 0x10000) { out[n++] = (char)(0xE0 | c >> 12); out[n++] = (char)(0x80 | (c >> 6 & 0x3F)); out[n++] = (char)(0x80 | (c & 0x3F)); }
    else { out[n++] = (char)(0xF0 | c >> 18); out[n++] = (char)(0x80 | (c >> 12 & 0x3F)); out[n++] = (char)(0x80 | (c >> 6 & 0x3F)); out[n++] = (char)(0x80 | (c & 0x3F)); }
  }
  out[n] = 0;
}

static int read32(FILE *f, long offset, uint32_t *value) {
  unsigned char b[4];
  if (fseek(f, offset, SEEK_SET) || fread(b, 1, 4, f) != 4) return 0;
  *value = b[0] | b[1] << 8 | b[2] << 16 | (uint32_t)b[3] << 24;
  return 1;
}

int32_t WinVerifyTrust(void *hwnd, const void *action, WinTrustData *data) {
  char path[4096];
  uint32_t pe, signature, magic, count, table, size;
  long length, optional, directories;
  int32_t result = TRUST_E_NOSIGNATURE;
  FILE *f;
  (void)hwnd; (void)action;
  if (!data || !data->pFile || !data->pFile->pcwszFilePath) return result;
  utf8(data->pFile->pcwszFilePath, path, sizeof path);
  if (!(f = fopen(path, "rb"))) return result;
  fseek(f, 0, SEEK_END);
  length = ftell(f);
  if (read32(f, 0x3C, &pe) && read32(f, (long)pe, &signature) && signature == 0x4550) {
    optional = (long)pe + 24;
    if (read32(f, optional, &magic) && ((magic & 0xFFFF) == 0x10B || (magic & 0xFFFF) == 0x20B)) {
      directories = optional + ((magic & 0xFFFF) == 0x10B ? 96 : 112);
      /* the certificate table is data directory 4: its file offset and size */
      if (read32(f, directories - 4, &count) && count > 4 && read32(f, directories + 32, &table) && read32(f, directories + 36, &size)
          && size > 0 && (long)table + (long)size <= length)
        result = 0;
    }
  }
  fclose(f);
  return result;
}
