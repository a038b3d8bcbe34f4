/* Stand-in for GetDiscoveryData of the host's native ServiceAgentProxies.dll (see channel.c), which read the
   Sidexis server's address from an ini file. Here: 127.0.0.1, manual mode, the port from the environment
   variable SIDEXIS_PORT (default 8734), the timeout in milliseconds from SIDEXIS_TIMEOUT (default 3000). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct DiscoveryData {
  uint16_t ServerIpAddress[20];  /* ByValTStr, 20 UTF-16 units */
  uint16_t MulticastAddress[20];
  int32_t DiscoveryAutoMode;     /* BOOL */
  int32_t ServerPort;
  int32_t MulticastPort;
  int32_t Timeout;
} DiscoveryData;

static int setting(const char *name, int fallback) {
  const char *value = getenv(name);
  return value && *value ? atoi(value) : fallback;
}

int GetDiscoveryData(DiscoveryData *data) {
  static const char address[] = "127.0.0.1";
  size_t i;
  if (!data) return 0;
  memset(data, 0, sizeof *data);
  for (i = 0; address[i]; i++) data->ServerIpAddress[i] = (uint16_t)address[i];
  data->DiscoveryAutoMode = 0;
  data->ServerPort = setting("SIDEXIS_PORT", 8734);
  data->Timeout = setting("SIDEXIS_TIMEOUT", 3000);
  return 1;
}
