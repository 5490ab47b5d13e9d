/* Stand-in for mcHID.dll, the Windows HID library, and for the USB device behind it:
 * not the real library. The bus is a text file named by MCHID_BUS, one attached device
 * a line, "VID;PID;vendor name;product name" (ids in hex); each device is the echo
 * firmware, which sends back every output report as its next input report. Device
 * events are posted to the host window as Mono's X11 back end posts a message.
 * Build: gcc -shared -fPIC -o libmcHID.so mcHID.c -lX11 -lpthread */
#include <X11/Xlib.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define WM_HID_EVENT (0x8000 + 200)
enum { NOTIFY_PLUGGED = 1, NOTIFY_UNPLUGGED, NOTIFY_CHANGED, NOTIFY_READ };
#define REPORT_SIZE 65
#define MAX_DEVICES 64
#define MAX_REPORTS 16

typedef struct {
    char line[512]; /* its line on the bus */
    int vid, pid, attached, seen, notify;
    char vendor[256], product[256];
    unsigned char reports[MAX_REPORTS][REPORT_SIZE];
    int queued;
} Device;

static Device devices[MAX_DEVICES];
static int deviceCount;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display;
static Atom postAtom;
static Window host;
static char busPath[1024];
static pthread_t busThread;
static volatile int running;

static Device *device(int handle)
{
    return handle >= 1 && handle <= deviceCount ? &devices[handle - 1] : NULL;
}

static Device *attached(int vid, int pid)
{
    for (int i = 0; i < deviceCount; i++)
        if (devices[i].attached && devices[i].vid == vid && devices[i].pid == pid)
            return &devices[i];
    return NULL;
}

static void post(int event, int handle)
{
    if (!host)
        return;
    XEvent e;
    memset(&e, 0, sizeof e);
    e.xclient.type = ClientMessage;
    e.xclient.window = host;
    e.xclient.message_type = postAtom;
    e.xclient.format = 32;
    e.xclient.data.l[0] = host;
    e.xclient.data.l[1] = WM_HID_EVENT;
    e.xclient.data.l[2] = event;
    e.xclient.data.l[3] = handle;
    XSendEvent(display, host, False, 0, &e);
    XFlush(display);
}

/* Rereads the bus: posts what was plugged in or unplugged since, then NOTIFY_CHANGED. */
static void scan(int connecting)
{
    char line[512];
    int changed = connecting;
    for (int i = 0; i < deviceCount; i++)
        devices[i].seen = 0;
    FILE *bus = busPath[0] ? fopen(busPath, "r") : NULL;
    while (bus && fgets(line, sizeof line, bus)) {
        line[strcspn(line, "\r\n")] = 0;
        Device d = {0};
        if (sscanf(line, "%x;%x;%255[^;];%255[^\n]", &d.vid, &d.pid, d.vendor, d.product) != 4)
            continue;
        int i = 0;
        while (i < deviceCount && strcmp(devices[i].line, line) != 0)
            i++;
        if (i == deviceCount) {
            if (deviceCount == MAX_DEVICES)
                continue;
            strcpy(d.line, line);
            devices[deviceCount++] = d;
        }
        devices[i].seen = 1;
        if (!devices[i].attached) {
            devices[i].attached = 1;
            post(NOTIFY_PLUGGED, i + 1);
            changed = 1;
        }
    }
    if (bus)
        fclose(bus);
    for (int i = 0; i < deviceCount; i++)
        if (devices[i].attached && !devices[i].seen) {
            devices[i].attached = devices[i].notify = devices[i].queued = 0;
            post(NOTIFY_UNPLUGGED, i + 1);
            changed = 1;
        }
    if (changed)
        post(NOTIFY_CHANGED, 0);
}

static void *watchBus(void *unused)
{
    while (running) {
        usleep(100000);
        pthread_mutex_lock(&lock);
        if (running)
            scan(0);
        pthread_mutex_unlock(&lock);
    }
    return unused;
}

int Connect(void *hostWindow)
{
    pthread_mutex_lock(&lock);
    if (running || (!display && !(display = XOpenDisplay(NULL)))) {
        pthread_mutex_unlock(&lock);
        return 0;
    }
    postAtom = XInternAtom(display, "_SWF_PostMessageAtom", False);
    host = (Window)hostWindow;
    const char *path = getenv("MCHID_BUS");
    snprintf(busPath, sizeof busPath, "%s", path ? path : "");
    for (int i = 0; i < deviceCount; i++)
        devices[i].attached = devices[i].notify = devices[i].queued = 0;
    scan(1);
    running = 1;
    pthread_create(&busThread, NULL, watchBus, NULL);
    pthread_mutex_unlock(&lock);
    return 1;
}

int Disconnect(void)
{
    if (!running)
        return 0;
    pthread_mutex_lock(&lock);
    running = 0;
    host = 0;
    pthread_mutex_unlock(&lock);
    pthread_join(busThread, NULL);
    return 1;
}

int GetHandle(int vid, int pid)
{
    pthread_mutex_lock(&lock);
    Device *d = attached(vid, pid);
    pthread_mutex_unlock(&lock);
    return d ? (int)(d - devices) + 1 : 0;
}

int GetVendorID(int handle)
{
    Device *d = device(handle);
    return d ? d->vid : 0;
}

int GetProductID(int handle)
{
    Device *d = device(handle);
    return d ? d->pid : 0;
}

void GetVendorName(int handle, char *text, int len)
{
    Device *d = device(handle);
    if (d && len > 0)
        snprintf(text, len, "%s", d->vendor);
}

void GetProductName(int handle, char *text, int len)
{
    Device *d = device(handle);
    if (d && len > 0)
        snprintf(text, len, "%s", d->product);
}

void SetReadNotify(int handle, int on)
{
    pthread_mutex_lock(&lock);
    Device *d = device(handle);
    if (d && d->attached)
        d->notify = on;
    pthread_mutex_unlock(&lock);
}

/* The echo firmware: the output report comes back as the next input report. */
int WriteEx(int vid, int pid, unsigned char *report)
{
    pthread_mutex_lock(&lock);
    Device *d = attached(vid, pid);
    int sent = d && d->queued < MAX_REPORTS;
    if (sent) {
        memcpy(d->reports[d->queued++], report, REPORT_SIZE);
        if (d->notify)
            post(NOTIFY_READ, (int)(d - devices) + 1);
    }
    pthread_mutex_unlock(&lock);
    return sent;
}

int Read(int handle, unsigned char *buffer)
{
    pthread_mutex_lock(&lock);
    Device *d = device(handle);
    int got = d && d->attached && d->queued > 0;
    if (got) {
        memcpy(buffer, d->reports[0], REPORT_SIZE);
        memmove(d->reports[0], d->reports[1], --d->queued * REPORT_SIZE);
    }
    pthread_mutex_unlock(&lock);
    return got;
}
