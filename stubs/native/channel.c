/* Stand-in for the host's native message channel DLLs ServiceAgentProxies.dll (007's Sidexis service agents)
   and ServiceGateway.dll (011's application gateway), which can't be had. Built twice by
   009_DtoInterfaces/DtoInterfaces.csproj, once as libServiceAgentProxies.so and once as libServiceGateway.so,
   each with its own table of agents.

   Called by the agents (as their DllImports declare them; strings are UTF-16, bool is a 4-byte int):
     Bind(name, callback)               keeps the agent's callback under its name (a later Bind replaces it)
     InvokeMessage(name, type, message) queues a message an agent sends to the host
   Called by a host program (the stand-in host, tests):
     PushMessage(name, type, message)   calls the callback bound under name; 1/0 = its answer, -1 = none bound
     ReadInvokedMessage(name, type, typeSize, message, messageSize)
                                        takes the oldest message InvokeMessage queued for name into the
                                        caller's buffers (sizes in UTF-16 units, with the terminating 0);
                                        1 = taken, 0 = none waiting, -n = a buffer is too small, n units needed
                                        (the message stays queued) */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t wchar16;
typedef int (*ChannelCallback)(const wchar16 *type, const wchar16 *message);

typedef struct Message {
  wchar16 *type;
  wchar16 *message;
  struct Message *next;
} Message;

typedef struct Agent {
  wchar16 *name;
  ChannelCallback callback;
  Message *first, *last;
  struct Agent *next;
} Agent;

static Agent *agents;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static size_t wlen(const wchar16 *s) {
  size_t n = 0;
  while (s && s[n]) n++;
  return n;
}

static wchar16 *wdup(const wchar16 *s) {
  size_t n = wlen(s);
  wchar16 *copy = malloc((n + 1) * sizeof(wchar16));
  if (n) memcpy(copy, s, n * sizeof(wchar16));
  copy[n] = 0;
  return copy;
}

static int weq(const wchar16 *a, const wchar16 *b) {
  size_t n = wlen(a);
  return n == wlen(b) && (n == 0 || memcmp(a, b, n * sizeof(wchar16)) == 0);
}

/* the agent named name; created when create is set. Call with the lock held. */
static Agent *find_agent(const wchar16 *name, int create) {
  Agent *agent;
  for (agent = agents; agent; agent = agent->next)
    if (weq(agent->name, name)) return agent;
  if (!create) return NULL;
  agent = calloc(1, sizeof(Agent));
  agent->name = wdup(name);
  agent->next = agents;
  agents = agent;
  return agent;
}

int Bind(const wchar16 *serviceAgentName, ChannelCallback pfn) {
  if (!serviceAgentName || !pfn) return 0;
  pthread_mutex_lock(&lock);
  find_agent(serviceAgentName, 1)->callback = pfn;
  pthread_mutex_unlock(&lock);
  return 1;
}

int InvokeMessage(const wchar16 *serviceAgentName, const wchar16 *type, const wchar16 *message) {
  Message *item;
  Agent *agent;
  if (!serviceAgentName) return 0;
  item = calloc(1, sizeof(Message));
  item->type = wdup(type);
  item->message = wdup(message);
  pthread_mutex_lock(&lock);
  agent = find_agent(serviceAgentName, 1);
  if (agent->last) agent->last->next = item; else agent->first = item;
  agent->last = item;
  pthread_mutex_unlock(&lock);
  return 1;
}

int PushMessage(const wchar16 *serviceAgentName, const wchar16 *type, const wchar16 *message) {
  static const wchar16 empty[1] = {0};
  Agent *agent;
  ChannelCallback callback = NULL;
  pthread_mutex_lock(&lock);
  agent = find_agent(serviceAgentName, 0);
  if (agent) callback = agent->callback;
  pthread_mutex_unlock(&lock);
  /* called without the lock: the agent answers through InvokeMessage while it handles the message */
  if (!callback) return -1;
  return callback(type ? type : empty, message ? message : empty) ? 1 : 0;
}

int ReadInvokedMessage(const wchar16 *serviceAgentName, wchar16 *type, int typeSize, wchar16 *message,
                       int messageSize) {
  Agent *agent;
  Message *item;
  int typeNeeded, messageNeeded, result = 0;
  pthread_mutex_lock(&lock);
  agent = find_agent(serviceAgentName, 0);
  item = agent ? agent->first : NULL;
  if (item) {
    typeNeeded = (int)wlen(item->type) + 1;
    messageNeeded = (int)wlen(item->message) + 1;
    if (typeNeeded > typeSize || messageNeeded > messageSize) {
      result = -(typeNeeded > messageNeeded ? typeNeeded : messageNeeded);
    } else {
      memcpy(type, item->type, typeNeeded * sizeof(wchar16));
      memcpy(message, item->message, messageNeeded * sizeof(wchar16));
      agent->first = item->next;
      if (!agent->first) agent->last = NULL;
      free(item->type);
      free(item->message);
      free(item);
      result = 1;
    }
  }
  pthread_mutex_unlock(&lock);
  return result;
}
