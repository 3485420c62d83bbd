/* Stand-in for the two Windows user32 entry points FormMain calls (GetSystemMenu, EnableMenuItem).
   Mono has neither; built with gcc into libuser32.so beside the program. There is no system menu
   here, so the handle is a dummy and enabling or graying an item does nothing. */
#include <stdint.h>

intptr_t GetSystemMenu(intptr_t hWnd, int bRevert)
{
    return hWnd;
}

int EnableMenuItem(intptr_t hMenu, unsigned int wIDEnableItem, unsigned int wEnable)
{
    return 0;
}
