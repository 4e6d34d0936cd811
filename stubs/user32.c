/* Stand-in for User32.dll's SystemParametersInfo: there is no Windows desktop here, so the build
   makes this into libUser32.so beside the program, where Mono finds it, and it prints the call it
   got and reports success. */
#include <stdio.h>

int SystemParametersInfo(unsigned int uiAction, unsigned int uiParam, const char *pvParam,
                         unsigned int fWinIni)
{
    printf("SystemParametersInfo(%u, %u, %s, %u)\n", uiAction, uiParam,
           pvParam ? pvParam : "(null)", fWinIni);
    fflush(stdout);
    return 1;
}
