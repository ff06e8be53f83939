/*
 * A stand-in for the few Windows user32, shell32 and kernel32 functions that SMSender.SCM and its
 * host (the example that plays Explorer) call; not Windows. Built into one shared library that is
 * linked as libuser32.so, libshell32.so and libkernel32.so, so that the three share their handles.
 * Menus and global memory blocks live in tables here, and their handles are small numbers.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef unsigned int UINT;
typedef int BOOL;
typedef void *HANDLE;

#define MF_BYPOSITION 0x0400u
#define MF_POPUP 0x0010u
#define MF_SEPARATOR 0x0800u

#define MIIM_ID 0x02u
#define MIIM_SUBMENU 0x04u
#define MIIM_CHECKMARKS 0x08u
#define MIIM_STRING 0x40u
#define MIIM_FTYPE 0x100u

typedef struct
{
    UINT flags;
    uintptr_t id;
    HANDLE subMenu;
    char *text;
    HANDLE bitmapUnchecked;
    HANDLE bitmapChecked;
} item_t;

typedef struct
{
    item_t *items;
    int count;
} menu_t;

/* The layout of the host's MENUITEMINFOA. */
typedef struct
{
    UINT cbSize;
    UINT fMask;
    UINT fType;
    UINT fState;
    UINT wID;
    HANDLE hSubMenu;
    HANDLE hbmpChecked;
    HANDLE hbmpUnchecked;
    uintptr_t dwItemData;
    char *dwTypeData;
    UINT cch;
    HANDLE hbmpItem;
} menuiteminfo_t;

/* The head of the block behind an HDROP; the paths follow at pFiles. */
typedef struct
{
    uint32_t pFiles;
    int32_t x, y;
    BOOL fNC;
    BOOL fWide;
} dropfiles_t;

typedef struct
{
    void *data;
    int locks;
} global_t;

static menu_t *menus;
static int menuCount;
static global_t *globals;
static int globalCount;

static menu_t *menu_of(HANDLE handle)
{
    uintptr_t n = (uintptr_t)handle;
    return n >= 1 && n <= (uintptr_t)menuCount ? &menus[n - 1] : NULL;
}

static global_t *global_of(HANDLE handle)
{
    uintptr_t n = (uintptr_t)handle;
    return n >= 1 && n <= (uintptr_t)globalCount ? &globals[n - 1] : NULL;
}

/* The index of the entry at position, or of the command entry with that id; -1 when none is. */
static int index_of(menu_t *menu, UINT position, UINT flags)
{
    if (flags & MF_BYPOSITION)
        return position < (UINT)menu->count ? (int)position : -1;
    for (int i = 0; i < menu->count; i++)
        if (!(menu->items[i].flags & (MF_POPUP | MF_SEPARATOR)) && menu->items[i].id == position)
            return i;
    return -1;
}

HANDLE CreatePopupMenu(void)
{
    menu_t *grown = realloc(menus, (menuCount + 1) * sizeof(menu_t));
    if (grown == NULL)
        return NULL;
    menus = grown;
    menus[menuCount].items = NULL;
    menus[menuCount].count = 0;
    return (HANDLE)(uintptr_t)++menuCount;
}

/* Inserts before the entry that position names, or appends when it names none. */
BOOL InsertMenuA(HANDLE hMenu, UINT position, UINT flags, uintptr_t idNewItem, const char *newItem)
{
    menu_t *menu = menu_of(hMenu);
    if (menu == NULL)
        return 0;
    int at = index_of(menu, position, flags);
    if (at < 0)
        at = menu->count;
    item_t *grown = realloc(menu->items, (menu->count + 1) * sizeof(item_t));
    if (grown == NULL)
        return 0;
    menu->items = grown;
    memmove(&menu->items[at + 1], &menu->items[at], (menu->count - at) * sizeof(item_t));
    item_t *item = &menu->items[at];
    memset(item, 0, sizeof(item_t));
    item->flags = flags & ~MF_BYPOSITION;
    if (flags & MF_POPUP)
        item->subMenu = (HANDLE)idNewItem;
    else
        item->id = idNewItem;
    item->text = (flags & MF_SEPARATOR) || newItem == NULL ? NULL : strdup(newItem);
    menu->count++;
    return 1;
}

BOOL AppendMenuA(HANDLE hMenu, UINT flags, uintptr_t idNewItem, const char *newItem)
{
    return InsertMenuA(hMenu, UINT32_MAX, flags | MF_BYPOSITION, idNewItem, newItem);
}

BOOL SetMenuItemBitmaps(HANDLE hMenu, UINT position, UINT flags, HANDLE bitmapUnchecked, HANDLE bitmapChecked)
{
    menu_t *menu = menu_of(hMenu);
    int at = menu == NULL ? -1 : index_of(menu, position, flags);
    if (at < 0)
        return 0;
    menu->items[at].bitmapUnchecked = bitmapUnchecked;
    menu->items[at].bitmapChecked = bitmapChecked;
    return 1;
}

int GetMenuItemCount(HANDLE hMenu)
{
    menu_t *menu = menu_of(hMenu);
    return menu == NULL ? -1 : menu->count;
}

/* Fills the fields that fMask asks for; the text as Windows does: its length alone when
   dwTypeData is null, else as much as cch holds. */
BOOL GetMenuItemInfoA(HANDLE hMenu, UINT position, BOOL byPosition, menuiteminfo_t *info)
{
    menu_t *menu = menu_of(hMenu);
    int at = menu == NULL ? -1 : index_of(menu, position, byPosition ? MF_BYPOSITION : 0);
    if (at < 0)
        return 0;
    item_t *item = &menu->items[at];
    if (info->fMask & MIIM_FTYPE)
        info->fType = item->flags & MF_SEPARATOR;
    if (info->fMask & MIIM_ID)
        info->wID = (UINT)item->id;
    if (info->fMask & MIIM_SUBMENU)
        info->hSubMenu = item->subMenu;
    if (info->fMask & MIIM_CHECKMARKS)
    {
        info->hbmpChecked = item->bitmapChecked;
        info->hbmpUnchecked = item->bitmapUnchecked;
    }
    if (info->fMask & MIIM_STRING)
    {
        UINT length = item->text == NULL ? 0 : (UINT)strlen(item->text);
        if (info->dwTypeData != NULL && info->cch > 0)
        {
            length = length < info->cch - 1 ? length : info->cch - 1;
            memcpy(info->dwTypeData, item->text == NULL ? "" : item->text, length);
            info->dwTypeData[length] = '\0';
        }
        info->cch = length;
    }
    return 1;
}

/* Hands out a handle to a zeroed block, as for movable memory. */
HANDLE GlobalAlloc(UINT flags, size_t bytes)
{
    (void)flags;
    void *data = calloc(1, bytes == 0 ? 1 : bytes);
    global_t *grown = data == NULL ? NULL : realloc(globals, (globalCount + 1) * sizeof(global_t));
    if (grown == NULL)
    {
        free(data);
        return NULL;
    }
    globals = grown;
    globals[globalCount].data = data;
    globals[globalCount].locks = 0;
    return (HANDLE)(uintptr_t)++globalCount;
}

void *GlobalLock(HANDLE hMem)
{
    global_t *global = global_of(hMem);
    if (global == NULL)
        return NULL;
    global->locks++;
    return global->data;
}

/* Nonzero while the block stays locked. */
BOOL GlobalUnlock(HANDLE hMem)
{
    global_t *global = global_of(hMem);
    if (global == NULL || global->locks == 0)
        return 0;
    return --global->locks > 0;
}

/* The file count for 0xFFFFFFFF; else path iFile copied into buffer, and its length. */
UINT DragQueryFileA(HANDLE hDrop, UINT iFile, char *buffer, UINT cch)
{
    global_t *global = global_of(hDrop);
    if (global == NULL)
        return 0;
    dropfiles_t *drop = global->data;
    const char *path = (const char *)global->data + drop->pFiles;
    UINT index = 0;
    for (; *path != '\0'; path += strlen(path) + 1, index++)
    {
        if (index != iFile)
            continue;
        UINT length = (UINT)strlen(path);
        if (buffer == NULL || cch == 0)
            return length;
        length = length < cch - 1 ? length : cch - 1;
        memcpy(buffer, path, length);
        buffer[length] = '\0';
        return length;
    }
    return iFile == UINT32_MAX ? index : 0;
}
