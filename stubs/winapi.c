/* Stand-in for the Windows API that Mono on Linux lacks; not Windows itself. Built as
   libuxtheme.so and libuser32.so so that NativeMethods' calls reach it. */
#include <stdint.h>

#define TVM_SETEXTENDEDSTYLE 0x112C
#define TVM_GETEXTENDEDSTYLE 0x112D

static intptr_t extended_style;

int SetWindowTheme(void *window, const uint16_t *sub_app_name, const uint16_t *sub_id_list)
{
	return 0;
}

intptr_t SendMessage(void *window, uint32_t message, intptr_t wparam, intptr_t lparam)
{
	if (message == TVM_SETEXTENDEDSTYLE)
		extended_style = (extended_style & ~wparam) | (lparam & wparam);
	return message == TVM_GETEXTENDEDSTYLE ? extended_style : 0;
}
