/* Stand-in for the channel SDK's native library gangaOnlineUnityHelper (outside code, not on this
 * machine): the functions CommonSdk imports. Each call is written to the console; sign-in never
 * completes and a payment is never made, so no result is ever sent back to the game. */
#include <stdio.h>

static void say(const char *call, const char *a, const char *b)
{
    printf("channel sdk: %s(%s, %s)\n", call, a ? a : "", b ? b : "");
    fflush(stdout);
}

void exit(void *context, const char *gameObject, const char *listener) { say("exit", gameObject, listener); }
void onCreate_listener(void *context, const char *gameObject, const char *listener) { say("onCreate_listener", gameObject, listener); }
void login(void *context, const char *customParams) { say("login", customParams, 0); }
void logout(void *context, const char *customParams) { say("logout", customParams, 0); }
void setData(void *context, const char *key, const char *value) { say("setData", key, value); }
void setLoginListener(void *context, const char *gameObject, const char *listener) { say("setLoginListener", gameObject, listener); }
void extend(void *context, const char *data, const char *gameObject, const char *listener) { say("extend", data, gameObject); }
int isMusicEnabled(void *context) { say("isMusicEnabled", 0, 0); return 1; }

void charge(void *context, const char *gameObject, const char *itemName, int unitPrice, int count,
            const char *callBackInfo, const char *callBackUrl, const char *payResultListener)
{
    say("charge", itemName, callBackInfo);
}

void pay(void *context, const char *gameObject, int unitPrice, const char *unitName, int count,
         const char *callBackInfo, const char *callBackUrl, const char *payResultListener)
{
    say("pay", unitName, callBackInfo);
}

void payExtend(void *context, const char *gameObject, int unitPrice, const char *unitName, const char *itemCode,
               const char *remain, int count, const char *callBackInfo, const char *callBackUrl, const char *payResultListener)
{
    say("payExtend", unitName, callBackInfo);
}

void setRoleData(void *context, const char *roleId, const char *roleName, const char *roleLevel,
                 const char *zoneId, const char *zoneName)
{
    say("setRoleData", roleId, zoneId);
}
