/*
 * Stand-in for the board's device library (libw83627.so). It is not the real driver: it touches
 * no hardware, and simulates the GPIO ports, watchdog, LAN bypass controller, LCD module,
 * chassis-open detection and the I2C and PMBus power supplies in memory, so that every screen of
 * TestUtility runs on a machine without the board. Each entry point prints one line to stderr
 * naming the call, its arguments and its result.
 *
 * Build: gcc -shared -fPIC -o stubs/libw83627.so stubs/libw83627.c
 * Environment: LCM_MODE (0 no module, 5 character, 6 graphic; 5 when unset) and LCM_KEY_FILE (a
 * file holding one key code, 1 up, 2 down, 3 right, 4 left, read once by getKeyLcm).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define LOG(...) fprintf(stderr, "stub: " __VA_ARGS__)

#define ENABLED 0x5A
#define DISABLED 0xA5

/* Library */

int libw83627_init(void)
{
    int result = geteuid() == 0 ? 0 : -1;
    LOG("libw83627_init() = %d%s\n", result, result ? " (port access needs root)" : "");
    return result;
}

void lib_close(void)
{
    LOG("lib_close()\n");
}

/* GPIO: bits 4-7 of a port are outputs, looped back to inputs 0-3 of the same port. */

static unsigned char ports[256];

unsigned char readPort(unsigned char port)
{
    unsigned char value = ports[port];
    if (port == 0x78 || port == 0x79)
        value |= value >> 4;
    LOG("readPort(0x%02X) = 0x%02X\n", port, value);
    return value;
}

void writePort(unsigned char port, unsigned char value)
{
    ports[port] = value & 0xF0;
    LOG("writePort(0x%02X, 0x%02X)\n", port, value);
}

/* Watchdog */

static double wdt_deadline;
static int wdt_armed;

static double now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

void wdt_start(int seconds)
{
    wdt_deadline = now() + seconds;
    wdt_armed = 1;
    LOG("wdt_start(%d)\n", seconds);
}

int get_wdt_count(void)
{
    int count = 0;
    if (wdt_armed) {
        double left = wdt_deadline - now();
        count = left > 0 ? (int)(left + 0.999) : 0;
    }
    LOG("get_wdt_count() = %d\n", count);
    if (wdt_armed && count == 0) {
        wdt_armed = 0;
        LOG("watchdog expired: the board would reboot now\n");
    }
    return count;
}

void wdt_stop(void)
{
    wdt_armed = 0;
    LOG("wdt_stop()\n");
}

/* LAN bypass controller: pairs 1 and 2. */

#define PAIRS 2
static int bypass_wdt_time[PAIRS + 1];
static int bypass_actions[4][PAIRS + 1] = {
    {0, DISABLED, DISABLED}, {0, DISABLED, DISABLED}, {0, DISABLED, DISABLED}, {0, DISABLED, DISABLED}};
static const char *bypass_action_names[4] = {"wdt", "poweron", "poweroff", "current"};

int get_bypass_firmware_ver(char *ver)
{
    strcpy(ver, "1.02");
    LOG("get_bypass_firmware_ver() = 0 \"%s\"\n", ver);
    return 0;
}

int set_bypass_wdt(int pair, int time)
{
    int result = pair >= 1 && pair <= PAIRS && time >= 0 && time <= 255 ? 0 : -1;
    if (result == 0)
        bypass_wdt_time[pair] = time;
    LOG("set_bypass_wdt(%d, %d) = %d\n", pair, time, result);
    return result;
}

static int set_action(int event, int pair, int action)
{
    int result = pair >= 1 && pair <= PAIRS && (action == ENABLED || action == DISABLED) ? 0 : -1;
    if (result == 0)
        bypass_actions[event][pair] = action;
    LOG("set_bypass_%s_action(%d, 0x%02X) = %d\n", bypass_action_names[event], pair, action, result);
    return result;
}

static int get_action(int event, int pair)
{
    int result = pair >= 1 && pair <= PAIRS ? bypass_actions[event][pair] : -1;
    LOG("get_bypass_%s_action(%d) = 0x%02X\n", bypass_action_names[event], pair, result & 0xFF);
    return result;
}

int set_bypass_wdt_action(int pair, int action) { return set_action(0, pair, action); }
int get_bypass_wdt_action(int pair) { return get_action(0, pair); }
int set_bypass_poweron_action(int pair, int action) { return set_action(1, pair, action); }
int get_bypass_poweron_action(int pair) { return get_action(1, pair); }
int set_bypass_poweroff_action(int pair, int action) { return set_action(2, pair, action); }
int get_bypass_poweroff_action(int pair) { return get_action(2, pair); }
int set_bypass_current_action(int pair, int action) { return set_action(3, pair, action); }
int get_bypass_current_action(int pair) { return get_action(3, pair); }

/* LCD module: 2 x 16 characters, or 100 x 16 pixels in graphic mode. */

static char lcm_text[2][16] = {"                ", "                "};
static int lcm_pos; /* row * 16 + column */
static unsigned char lcm_image[100][2];

static void print_lcm(void)
{
    LOG("  LCM row 0 |%.16s|\n", lcm_text[0]);
    LOG("  LCM row 1 |%.16s|  cursor row=%d column=%d\n", lcm_text[1], lcm_pos / 16, lcm_pos % 16);
}

int getLcmMode(void)
{
    const char *mode = getenv("LCM_MODE");
    int result = mode && *mode ? atoi(mode) : 5;
    LOG("getLcmMode() = %d\n", result);
    return result;
}

void getLCMPICVER(char *ver)
{
    strcpy(ver, "LCM PIC Ver 1.00");
    LOG("getLCMPICVER() \"%s\"\n", ver);
}

int setBacklight(int mode)
{
    LOG("setBacklight(%d) = 0: backlight %s\n", mode, mode ? "on" : "off");
    return 0;
}

int displayLcm(int mode)
{
    LOG("displayLcm(%d) = 0: display %s\n", mode, mode ? "on" : "off");
    return 0;
}

int cursorLcm(int mode)
{
    LOG("cursorLcm(%d) = 0: cursor %s\n", mode, mode ? "shown" : "hidden");
    return 0;
}

int clrscrLcm(void)
{
    memset(lcm_text, ' ', sizeof lcm_text);
    memset(lcm_image, 0, sizeof lcm_image);
    lcm_pos = 0;
    LOG("clrscrLcm() = 0\n");
    print_lcm();
    return 0;
}

int setPositionLcm(int row, int column)
{
    int result = row >= 0 && row < 2 && column >= 0 && column < 16 ? 0 : -1;
    if (result == 0)
        lcm_pos = row * 16 + column;
    LOG("setPositionLcm(%d, %d) = %d\n", row, column, result);
    print_lcm();
    return result;
}

int getPositionLcm(int *row, int *column)
{
    *row = lcm_pos / 16;
    *column = lcm_pos % 16;
    LOG("getPositionLcm() = 0 row=%d column=%d\n", *row, *column);
    return 0;
}

int cursorActionLcm(int type)
{
    int result = 0;
    switch (type) {
    case 1: lcm_pos = 0; break;
    case 2: if (lcm_pos < 31) lcm_pos++; break;
    case 3: if (lcm_pos > 0) lcm_pos--; break;
    case 4: lcm_text[lcm_pos / 16][lcm_pos % 16] = ' '; if (lcm_pos > 0) lcm_pos--; break;
    default: result = -1;
    }
    LOG("cursorActionLcm(%d) = %d\n", type, result);
    print_lcm();
    return result;
}

int showLcm(int length, const char *text)
{
    int i;
    for (i = 0; i < length && text[i]; i++) {
        lcm_text[lcm_pos / 16][lcm_pos % 16] = text[i];
        if (lcm_pos < 31)
            lcm_pos++;
    }
    LOG("showLcm(%d, \"%s\") = 0\n", length, text);
    print_lcm();
    return 0;
}

int getKeyLcm(void)
{
    const char *path = getenv("LCM_KEY_FILE");
    FILE *file;
    int key = 0;
    if (!path || !(file = fopen(path, "r+")))
        return 0;
    if (fscanf(file, "%d", &key) != 1)
        key = 0;
    fclose(file);
    if (key) {
        truncate(path, 0);
        LOG("getKeyLcm() = %d\n", key);
    }
    return key;
}

void graphicwritelcm(int x, int y, unsigned char data)
{
    int row, column;
    LOG("graphicwritelcm(%d, %d, 0x%02X)\n", x, y, data);
    if (x < 0 || x >= 100 || y < 0 || y > 1)
        return;
    lcm_image[x][y] = data;
    if (x != 99 || y != 1)
        return;
    for (row = 0; row < 16; row++) {
        char line[101];
        for (column = 0; column < 100; column++)
            line[column] = lcm_image[column][row / 8] >> (row % 8) & 1 ? '#' : '.';
        line[100] = 0;
        LOG("  LCM %2d |%s|\n", row, line);
    }
}

/* Chassis-open detection */

static int chassis_open;

int get_chassis_open_status(void)
{
    LOG("get_chassis_open_status() = %d\n", chassis_open);
    return chassis_open;
}

int set_chassis_open(int open)
{
    chassis_open = open ? 1 : 0;
    LOG("set_chassis_open(%d) = 0\n", open);
    return 0;
}

/* I2C power supply at address 0xB0: 10h, 11h, 12h are +3.3 V and +5 V in 20 mV steps and +12 V in
 * 100 mV steps, 14h the temperature in degrees, 92h the status bits: 0 fan 0, 1 fan 1, 2 PSU 0,
 * 3 PSU 1 good. */

#define PSU_ADDRESS 0xB0
static unsigned char i2c_psu[256] = {[0x10] = 166, [0x11] = 251, [0x12] = 121, [0x14] = 38, [0x92] = 0x07};

int i2c_read_byte(unsigned char address, unsigned char index, unsigned char *data)
{
    int result = address == PSU_ADDRESS ? 0 : -1;
    if (result == 0)
        *data = i2c_psu[index];
    LOG("i2c_read_byte(0x%02X, 0x%02X) = %d data=0x%02X\n", address, index, result, result ? 0 : *data);
    return result;
}

int get_i2c_psu_temperature(void)
{
    LOG("get_i2c_psu_temperature() = %d\n", i2c_psu[0x14]);
    return i2c_psu[0x14];
}

static double i2c_vout(const char *name, int index, double step)
{
    double volts = i2c_psu[index] * step;
    LOG("get_i2c_psu_vout_%s() = %.2f\n", name, volts);
    return volts;
}

double get_i2c_psu_vout_3V3(void) { return i2c_vout("3V3", 0x10, 0.02); }
double get_i2c_psu_vout_5V(void) { return i2c_vout("5V", 0x11, 0.02); }
double get_i2c_psu_vout_12V(void) { return i2c_vout("12V", 0x12, 0.1); }

int get_i2c_psu_fan_status(int fan)
{
    int result = i2c_psu[0x92] >> fan & 1;
    LOG("get_i2c_psu_fan_status(%d) = %d\n", fan, result);
    return result;
}

int get_i2c_psu_status(int psu)
{
    int result = i2c_psu[0x92] >> (psu + 2) & 1;
    LOG("get_i2c_psu_status(%d) = %d\n", psu, result);
    return result;
}

void i2c_close(void)
{
    LOG("i2c_close()\n");
}

/* PMBus power supply: each command with a value of its size. Voltages are linear words whose
 * exponent is the signed low five bits of VOUT_MODE (20h). B0h bit n set means PSU n failed. */

struct pmbus_command {
    unsigned char code;
    int size; /* 1 byte, 2 word, more an ASCII block */
    int value;
    const char *text;
};

static struct pmbus_command pmbus[] = {
    {0x20, 1, 0x17}, {0x79, 2, 0x0004}, {0x7A, 1, 0x00}, {0x7B, 1, 0x00}, {0x7D, 1, 0x40},
    {0x80, 1, 0x00}, {0x8B, 2, 0x1810}, {0x8C, 2, 0xD300}, {0x8D, 2, 0xE1C0}, {0x96, 2, 0x0A30},
    {0x99, 6, 0, "PSUMFR"}, {0x9A, 13, 0, "PSU-500W-R2AB"}, {0x9B, 2, 0x0102}, {0x9E, 12, 0, "SN0000012345"},
    {0xA7, 2, 0x0A58}, {0xA8, 2, 0xE320}, {0xB0, 1, 0x02}, {0xD1, 2, 0x0A70}, {0xD2, 2, 0x06A4},
    {0xD3, 2, 0xD280}, {0xD4, 2, 0x0A28}, {0xD5, 2, 0x0A0A}, {0xD6, 2, 0xD300}, {0xD7, 2, 0x0A50},
    {0xFB, 1, 0x00},
};

static struct pmbus_command *pmbus_find(unsigned char code, int size)
{
    unsigned i;
    for (i = 0; i < sizeof pmbus / sizeof pmbus[0]; i++)
        if (pmbus[i].code == code && (size == 0 || pmbus[i].size == size))
            return &pmbus[i];
    return NULL;
}

int pmbus_read_byte(unsigned char command)
{
    struct pmbus_command *c = pmbus_find(command, 1);
    int result = c ? c->value : -1;
    LOG("pmbus_read_byte(0x%02X) = 0x%02X\n", command, result & 0xFF);
    return result;
}

int pmbus_read_word(unsigned char command)
{
    struct pmbus_command *c = pmbus_find(command, 2);
    int result = c ? c->value : -1;
    LOG("pmbus_read_word(0x%02X) = 0x%04X\n", command, result & 0xFFFF);
    return result;
}

int pmbus_read_ascii(unsigned char command, char *data)
{
    struct pmbus_command *c = pmbus_find(command, 0);
    int result = c && c->text ? 0 : -1;
    if (result == 0)
        memcpy(data, c->text, c->size);
    LOG("pmbus_read_ascii(0x%02X) = %d \"%s\"\n", command, result, result ? "" : c->text);
    return result;
}

/* CLEAR_FAULTS (03h) clears the status register its data names; FBh stores the buzzer setting. */
static const unsigned char clearable[] = {0x79, 0x7A, 0x7B, 0x7D, 0x80, 0xB0};

int pmbus_write_byte(unsigned char command, unsigned char data)
{
    struct pmbus_command *c = NULL;
    if (command == 0x03 && memchr(clearable, data, sizeof clearable))
        (c = pmbus_find(data, 0))->value = 0;
    else if (command == 0xFB)
        (c = pmbus_find(0xFB, 1))->value = data;
    LOG("pmbus_write_byte(0x%02X, 0x%02X) = %d\n", command, data, c ? 0 : -1);
    return c ? 0 : -1;
}

static double pmbus_vout(const char *name, unsigned char command)
{
    int exponent = pmbus_find(0x20, 1)->value & 0x1F;
    double volts = pmbus_find(command, 2)->value;
    if (exponent > 15)
        exponent -= 32;
    for (; exponent < 0; exponent++)
        volts /= 2;
    for (; exponent > 0; exponent--)
        volts *= 2;
    LOG("pmbus_read_vout_%s() = %.2f\n", name, volts);
    return volts;
}

double pmbus_read_vout_12V(void) { return pmbus_vout("12V", 0x8B); }
double pmbus_read_vout_3V3(void) { return pmbus_vout("3V3", 0xD2); }
double pmbus_read_vout_5V(void) { return pmbus_vout("5V", 0xD5); }

int get_pmbus_psu_status(int psu)
{
    int result = pmbus_find(0xB0, 1)->value >> psu & 1;
    LOG("get_pmbus_psu_status(%d) = %d\n", psu, result);
    return result;
}
