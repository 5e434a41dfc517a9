/*
 * Stand-in for the Windows user32, kernel32 and winmm calls that the settings window makes, so it
 * runs under Mono on Linux. Built as libuser32.so (also linked as libUser32.so and libwinmm.so, and
 * loaded with LD_PRELOAD for the kernel32 calls, which Mono looks up in the process itself).
 * Window messages go into Mono's own window system (System.Windows.Forms.XplatUI) through Mono's
 * embedding API, on the calling managed thread and in its application domain. Like user32's default
 * handling, SendMessage of WM_SYSCOMMAND SC_MOVE then moves the window with the pointer until the
 * left button is released. There is no touchpad driver window and no video: MCI keeps each clip's
 * state and prints every command on stderr.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <time.h>
#include <unistd.h>
#include <X11/Xlib.h>

#define WM_SYSCOMMAND 0x0112
#define SC_MOVE 0xF010
#define ERROR_ALREADY_EXISTS 183
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_DUPLICATE_ALIAS 289

/* ---- Mono's window system, reached through the embedding API ---- */

static void *(*p_image_loaded)(const char *);
static void *(*p_class_from_name)(void *, const char *, const char *);
static void *(*p_get_method)(void *, const char *, int);
static void *(*p_runtime_invoke)(void *, void *, void **, void **);
static void *(*p_object_unbox)(void *);
static void (*p_raise_exception)(void *);

static void *xplatui_method(const char *name, int argc)
{
    if (!p_runtime_invoke) {
        p_image_loaded = dlsym(RTLD_DEFAULT, "mono_image_loaded");
        p_class_from_name = dlsym(RTLD_DEFAULT, "mono_class_from_name");
        p_get_method = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
        p_object_unbox = dlsym(RTLD_DEFAULT, "mono_object_unbox");
        p_raise_exception = dlsym(RTLD_DEFAULT, "mono_raise_exception");
        p_runtime_invoke = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    }
    void *klass = p_class_from_name(p_image_loaded("System.Windows.Forms"), "System.Windows.Forms", "XplatUI");
    return p_get_method(klass, name, argc);
}

static void *xplatui_invoke(const char *name, int argc, void **args)
{
    void *exc = NULL, *method = xplatui_method(name, argc);
    void *result = p_runtime_invoke(method, NULL, args, &exc);
    if (exc)
        p_raise_exception(exc);
    return result;
}

static Display *x_display(void)
{
    static Display *display;
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

static int left_button_held(void)
{
    Display *display = x_display();
    Window root, child;
    int root_x, root_y, window_x, window_y;
    unsigned int mask;
    return display && XQueryPointer(display, DefaultRootWindow(display), &root, &child, &root_x, &root_y,
                                    &window_x, &window_y, &mask) && (mask & Button1Mask);
}

/* user32's move loop: the window follows the pointer until the left button is released. Reading the
 * pointer through Mono also sends Mono's pending moves to the X server, so the window moves live. */
static void move_with_pointer(intptr_t hwnd)
{
    intptr_t screen = 0;
    int pointer_x, pointer_y, last_x, last_y, x, y, width, height, client_width, client_height;
    int8_t toplevel = 1;
    struct timespec pause = { 0, 10000000 };
    void *position[] = { &hwnd, &toplevel, &x, &y, &width, &height, &client_width, &client_height };
    void *pointer[] = { &screen, &pointer_x, &pointer_y };
    void *move[] = { &hwnd, &x, &y, &width, &height };
    int held = left_button_held();
    xplatui_invoke("GetWindowPos", 8, position);
    xplatui_invoke("GetCursorPos", 3, pointer);
    last_x = pointer_x;
    last_y = pointer_y;
    while (held) {
        held = left_button_held();
        xplatui_invoke("GetCursorPos", 3, pointer);
        if (pointer_x != last_x || pointer_y != last_y) {
            x += pointer_x - last_x;
            y += pointer_y - last_y;
            last_x = pointer_x;
            last_y = pointer_y;
            xplatui_invoke("SetWindowPos", 5, move);
        }
        nanosleep(&pause, NULL);
    }
}

intptr_t SendMessage(intptr_t hwnd, uint32_t msg, uintptr_t wparam, intptr_t lparam)
{
    void *args[] = { &hwnd, &msg, &wparam, &lparam };
    intptr_t result = *(intptr_t *)p_object_unbox(xplatui_invoke("SendMessage", 4, args));
    if (msg == WM_SYSCOMMAND && (wparam & 0xFFF0) == SC_MOVE)
        move_with_pointer(hwnd);
    return result;
}

int PostMessage(intptr_t hwnd, uint32_t msg, uintptr_t wparam, intptr_t lparam)
{
    fprintf(stderr, "[win32] PostMessage(hwnd=%#lx, msg=%#x, wParam=%#lx, lParam=%#lx)\n",
            (long)hwnd, msg, (unsigned long)wparam, (long)lparam);
    /* Without a window Windows posts to the thread's queue, which nothing here reads. */
    if (hwnd == 0)
        return 1;
    void *args[] = { &hwnd, &msg, &wparam, &lparam };
    return *(int8_t *)p_object_unbox(xplatui_invoke("PostMessage", 4, args));
}

int MoveWindow(intptr_t hwnd, int x, int y, int width, int height, int repaint)
{
    void *args[] = { &hwnd, &x, &y, &width, &height };
    xplatui_invoke("SetWindowPos", 5, args);
    return 1;
}

/* Registered messages: one id from 0xC000 up per distinct string, as Windows gives them. */
static char *registered[256];
static int registered_count;

uint32_t RegisterWindowMessage(const char *name)
{
    int i;
    for (i = 0; i < registered_count; i++)
        if (strcmp(registered[i], name) == 0)
            return 0xC000 + i;
    if (registered_count == 256)
        return 0;
    registered[registered_count] = strdup(name);
    return 0xC000 + registered_count++;
}

intptr_t FindWindow(const char *class_name, const char *window_name)
{
    fprintf(stderr, "[win32] FindWindow(\"%s\", \"%s\") = 0: no driver window\n",
            class_name ? class_name : "", window_name ? window_name : "");
    return 0;
}

int ReleaseCapture(void)
{
    return 1;
}

int GetSystemMetrics(int index)
{
    Display *display = x_display();
    if (!display)
        return 0;
    if (index == 0)
        return DisplayWidth(display, DefaultScreen(display));
    if (index == 1)
        return DisplayHeight(display, DefaultScreen(display));
    return 0;
}

static int buttons_swapped;

int SwapMouseButton(int swap)
{
    int previous = buttons_swapped;
    buttons_swapped = swap != 0;
    fprintf(stderr, "[win32] SwapMouseButton(%d): buttons %s\n", swap, buttons_swapped ? "swapped" : "normal");
    return previous;
}

/* ---- kernel32: named mutexes shared between processes through lock files ---- */

intptr_t CreateMutex(void *attributes, int initial_owner, const char *name)
{
    char path[512];
    const char *dir = getenv("TMPDIR");
    int fd, i, n;
    if (!name) {
        errno = 0;
        return open("/dev/null", O_RDONLY);
    }
    n = snprintf(path, sizeof path, "%s/win32-mutex-", dir ? dir : "/tmp");
    for (i = 0; name[i] && n < (int)sizeof path - 1; i++)
        path[n++] = name[i] == '/' ? '_' : name[i];
    path[n] = 0;
    fd = open(path, O_RDWR | O_CREAT | O_CLOEXEC, 0600);
    if (fd < 0)
        return 0;
    /* The lock lives as long as a handle that took it stays open, as a named mutex does. */
    errno = flock(fd, LOCK_EX | LOCK_NB) == 0 ? 0 : ERROR_ALREADY_EXISTS;
    return fd;
}

int ReleaseMutex(intptr_t handle)
{
    return handle > 0;
}

int CloseHandle(intptr_t handle)
{
    return close((int)handle) == 0;
}

/* ---- winmm: MCI command strings ---- */

struct clip { char alias[64]; char mode[16]; int shown; };
static struct clip clips[64];

static struct clip *find_clip(const char *alias)
{
    int i;
    for (i = 0; i < 64; i++)
        if (strcmp(clips[i].alias, alias) == 0)
            return &clips[i];
    return NULL;
}

int mciSendString(const char *command, char *ret, int ret_len, intptr_t callback)
{
    char verb[32] = "", device[64] = "", *alias;
    struct clip *clip;
    int result = 0;

    if (ret && ret_len > 0)
        ret[0] = 0;
    sscanf(command, "%31s %63s", verb, device);
    if (strcmp(verb, "open") == 0) {
        alias = strstr(command, " alias ");
        if (!alias || sscanf(alias + 7, "%63s", device) != 1)
            result = MCIERR_UNRECOGNIZED_COMMAND;
        else if (find_clip(device))
            result = MCIERR_DUPLICATE_ALIAS;
        else if (!(clip = find_clip("")))
            result = MCIERR_INVALID_DEVICE_NAME;
        else {
            snprintf(clip->alias, sizeof clip->alias, "%s", device);
            strcpy(clip->mode, "stopped");
            clip->shown = 0;
        }
    } else if (!device[0] || !(clip = find_clip(device))) {
        result = MCIERR_INVALID_DEVICE_NAME;
    } else if (strcmp(verb, "play") == 0) {
        strcpy(clip->mode, "playing");
    } else if (strcmp(verb, "stop") == 0) {
        strcpy(clip->mode, "stopped");
    } else if (strcmp(verb, "window") == 0) {
        clip->shown = strstr(command, "state show") != NULL;
    } else if (strcmp(verb, "close") == 0) {
        memset(clip, 0, sizeof *clip);
    } else {
        result = MCIERR_UNRECOGNIZED_COMMAND;
    }
    fprintf(stderr, "[win32] mciSendString(\"%s\") = %d\n", command, result);
    return result;
}
