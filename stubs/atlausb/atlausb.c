/* Stand-in for the instrument's USB driver atlausb.dll (a device can't be had here).
 * It simulates the attached instruments named in the environment variable ATLAUSB_SERIALS
 * (comma-separated serials; a serial starting with '4' is a 4-channel model, any other a
 * 2-channel model; unset or empty, none is attached). Each instrument keeps its own state and
 * every answer is computed from what was written to it: a register file, NVRAM, waveform,
 * sequence, modulation law and amplitude profile memory per channel, run state, two pattern
 * pods (vectors in segments played by a sequencer program) and a logic analyzer that captures
 * what the pods output. Every entry point
 * returns 1 on success (LOGIC_ANALYZER_EXT_DEVICE_OPEN: 0), 0 on a bad device/channel number or
 * argument. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define EXPORT __attribute__((visibility("default")))

#define MAX_KNOWN 64
#define MAX_DEVICES 8
#define SERIAL_LEN 32
#define NVRAM_SIZE 4096
#define WAVE_MEMORY (2u * 1024u * 1024u)   /* samples per channel */
#define MAX_WAVEFORMS 512
#define POD_LINES 20
#define POD_MASK 0x3FFFFu                   /* 18 output lines per pod */
#define MAX_VECTORS 65536
#define LA_DEPTH 8192                       /* samples per acquisition */
#define MAX_SEGMENTS 512
#define MAX_INSTRUCTIONS 1024
#define MAX_PLAY 65536                      /* waveform passes of an unrolled sequence */

enum { ACQ_WAITING_LEVEL = 0, ACQ_DATA_READY = 4 };

/* Sequencer opcodes and loop modes, in the order of the program's SequencerOpcodeType and
 * SequencerLoopType. */
enum { SEQ_NOP, SEQ_SYNC_REPEAT_VECTORS, SEQ_WAIT_EVENT, SEQ_JUMP_IF_EVENT, SEQ_JUMP_TO, SEQ_LOAD_MASK,
       SEQ_RETURN, SEQ_REPEAT_VECTORS, SEQ_NOP_RESET };
enum { NO_LOOP, LOOP_END, LOOP_BEGIN };

/* One sequencer instruction as the program passes it (SEQInstructionCodeType, sequential). */
typedef struct {
    int32_t opcode;
    int32_t loop_mode;
    uint32_t repetitions;                   /* extra passes: 0 plays the waveform once */
    uint32_t vector_number;                 /* segment (waveform) to play */
    uint32_t event_mask;
    uint16_t loop_repetitions;              /* extra passes of a loop */
    uint16_t block_address;                 /* jump target */
    uint16_t input_event;
    const char *file_name;
} seq_instruction_t;

typedef struct {
    int16_t *samples[MAX_WAVEFORMS];
    uint32_t length[MAX_WAVEFORMS];
    uint32_t count;
    uint64_t used;
    uint32_t *seq_index;
    uint64_t *seq_reps;
    uint32_t seq_count;
    uint8_t mod_type;                       /* modulation law of a DDS (or ASK) channel */
    double *mod_values;
    uint16_t *mod_reps;
    uint32_t mod_count;
    uint32_t mod_law_reps;
    double *profile;                        /* amplitude profile of a DDS channel */
    uint32_t profile_count;
    double profile_band[4];                 /* frequency inf, bandwidth, amplitude inf, sup */
    int running;
    double start;
} channel_t;

typedef struct {
    uint32_t vector;
    uint8_t controls;
    int hiz;
    uint32_t modes;
    uint32_t vectors[MAX_VECTORS];
    uint32_t vector_count;
    uint32_t segments;
    uint32_t seg_start[MAX_SEGMENTS];
    uint32_t seg_len[MAX_SEGMENTS];
    uint32_t blocks;
    seq_instruction_t program[MAX_INSTRUCTIONS];
    uint32_t program_count;
    uint32_t play_seg[MAX_PLAY];            /* the sequence unrolled into waveform passes */
    uint64_t play_end[MAX_PLAY];            /* output sample after each pass */
    uint32_t play_count;
    int seq_running;
    uint8_t freq_div;
    int clock_on;
    float clock_mhz, clock_duty;
    int strobe_op;
    uint8_t sync_delay;
    int trig_cond, level_cond, pretrigger;
} pod_t;

typedef struct {
    char serial[SERIAL_LEN];
    int channels;
    uint8_t reg[65536];
    uint8_t corrupt[65536];
    uint8_t nvram[NVRAM_SIZE];
    channel_t ch[4];
    pod_t pod[2];
    float thresholds[4];
    uint64_t capture[LA_DEPTH];
} device_t;

static device_t *known[MAX_KNOWN];
static int nknown;
static device_t *attached[MAX_DEVICES];
static int nattached;
static int enumerated;

static int la_master;
static int la_freq_div = 1;
static int la_method;
static int acq_state = ACQ_WAITING_LEVEL;
static int acq_captured;

static double now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

static void put_float(uint8_t *p, float v)
{
    memcpy(p, &v, sizeof v);
}

static device_t *new_device(const char *serial)
{
    device_t *d = calloc(1, sizeof *d);
    snprintf(d->serial, SERIAL_LEN, "%s", serial);
    d->channels = serial[0] == '4' ? 4 : 2;
    /* digital port calibration of both pairs: Vmax at 96/104, Vmin at 100/108 */
    put_float(d->nvram + 96, 5.0f);
    put_float(d->nvram + 100, -5.0f);
    put_float(d->nvram + 104, 5.0f);
    put_float(d->nvram + 108, -5.0f);
    d->pod[0].hiz = d->pod[1].hiz = 1;
    d->pod[0].freq_div = d->pod[1].freq_div = 1;
    return d;
}

/* Rebuilds the list of attached instruments from the environment; an instrument seen before
 * keeps its state. */
static void enumerate(void)
{
    const char *env = getenv("ATLAUSB_SERIALS");
    char buf[1024];
    char *tok, *save = NULL;

    enumerated = 1;
    nattached = 0;
    if (env == NULL)
        return;
    snprintf(buf, sizeof buf, "%s", env);
    for (tok = strtok_r(buf, ", ", &save); tok != NULL && nattached < MAX_DEVICES; tok = strtok_r(NULL, ", ", &save)) {
        device_t *d = NULL;
        for (int i = 0; i < nknown; i++)
            if (strcmp(known[i]->serial, tok) == 0)
                d = known[i];
        if (d == NULL) {
            if (nknown == MAX_KNOWN)
                break;
            d = known[nknown++] = new_device(tok);
        }
        attached[nattached++] = d;
    }
}

static device_t *device(uint8_t n)
{
    if (!enumerated)
        enumerate();
    return n < nattached ? attached[n] : NULL;
}

static channel_t *channel(uint8_t n, uint8_t ch)
{
    device_t *d = device(n);
    return d != NULL && ch < d->channels ? &d->ch[ch] : NULL;
}

/* Pattern device p is pod p % 2 of instrument p / 2. */
static pod_t *pod(uint8_t p)
{
    device_t *d = device(p / 2);
    return d != NULL ? &d->pod[p % 2] : NULL;
}

/* Length of a byte[] passed by Mono without a terminator: Mono hands over the array's data,
 * which its array header (ending in the element count) precedes. */
static size_t mono_array_length(const uint8_t *p)
{
    return (size_t)((const uintptr_t *)p)[-1];
}

static void path_from_bytes(char *out, size_t size, const uint8_t *p, size_t len)
{
    size_t i;
    for (i = 0; i < len && i + 1 < size; i++)
        out[i] = p[i] == '\\' ? '/' : (char)p[i];
    out[i] = '\0';
}

/* ------------------------------------------------------------------------------------------ */
/* Instrument: enumeration, registers, NVRAM                                                 */

EXPORT int AWG_READ_NUMBER_DEVICES(uint8_t *pNumDevices)
{
    enumerate();
    pNumDevices[0] = (uint8_t)nattached;
    return 1;
}

EXPORT int AWG_READ_SERIAL_NUMBER(uint8_t *pSerial, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    if (d == NULL)
        return 0;
    memcpy(pSerial, d->serial, SERIAL_LEN);
    return 1;
}

EXPORT int AWG_READ_HW_CHARACTERISTICS(uint8_t *pChannels, uint32_t *pMemoryDepth, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    if (d == NULL)
        return 0;
    pChannels[0] = (uint8_t)d->channels;
    pMemoryDepth[0] = WAVE_MEMORY;
    return 1;
}

/* DAC registers live at 0x44nn (chip A) and 0x45nn (chip B); reads set bit 7 of nn. */
static int is_dac(uint16_t a)
{
    return (a >> 8) == 0x44 || (a >> 8) == 0x45;
}

static uint8_t read_byte(device_t *d, uint16_t a)
{
    uint8_t v;
    if (is_dac(a)) {
        a &= (uint16_t)~0x80;
        switch (a & 0xFF) {
        case 0:     /* PLL lock: locked while the PLL is enabled (reg 9 bit 7) */
            v = (d->reg[(a & 0xFF00) | 9] & 0x80) ? 1 : 0;
            break;
        case 25:    /* IRQ: no sync or data timing error is ever flagged (bits 7..6) */
            v = d->reg[a] & 0x3F;
            break;
        default:
            v = d->reg[a];
        }
    } else if ((a >> 8) == 0xE && (a & 0xF) == 0) {
        /* FPGA link register: bit 0 reads the RX status, 0 = aligned */
        v = d->reg[a] & 0xFE;
    } else {
        v = d->reg[a];
    }
    return v ^ d->corrupt[a];
}

EXPORT int AWG_READ_REGISTER(uint16_t Address, uint8_t Length, uint8_t *pData, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    if (d == NULL)
        return 0;
    for (int i = 0; i < Length; i++)
        pData[i] = read_byte(d, (uint16_t)(Address + i));
    return 1;
}

EXPORT int AWG_WRITE_REGISTER(uint16_t Address, const uint8_t *pData, uint8_t Length, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    if (d == NULL)
        return 0;
    for (int i = 0; i < Length; i++) {
        uint16_t a = (uint16_t)(Address + i);
        if (is_dac(a) && (a & 0xFF) == 0 && (pData[i] & 0x20))
            memset(d->reg + (a & 0xFF00), 0, 32);   /* DAC software reset */
        d->reg[a] = pData[i];
    }
    return 1;
}

EXPORT int AWG_NVRAM_READ(const uint8_t *pAddress, uint8_t Length, uint8_t *pData, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    unsigned a = pAddress[0] | (pAddress[1] << 8);
    if (d == NULL || a + Length > NVRAM_SIZE)
        return 0;
    memcpy(pData, d->nvram + a, Length);
    return 1;
}

EXPORT int AWG_NVRAM_WRITE(const uint8_t *pAddress, const uint8_t *pData, int Length, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    unsigned a = pAddress[0] | (pAddress[1] << 8);
    if (d == NULL || Length < 0 || a + (unsigned)Length > NVRAM_SIZE)
        return 0;
    memcpy(d->nvram + a, pData, (size_t)Length);
    return 1;
}

/* Test hook: every later read of the register comes back with the given bits flipped. */
EXPORT int ATLAUSB_SIM_CORRUPT_REGISTER(uint16_t Address, uint8_t XorMask, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    if (d == NULL)
        return 0;
    d->corrupt[Address] = XorMask;
    return 1;
}

/* ------------------------------------------------------------------------------------------ */
/* Instrument: waveform memory, sequences, generation                                        */

/* Waveforms arrive in index order: loading index n drops n and every waveform after it. */
EXPORT int AWG_LOAD_WAVEFORM(uint8_t Channel, uint32_t WaveformIndex, const int16_t *pSamples, uint32_t Count, uint8_t DeviceNumber)
{
    channel_t *c = channel(DeviceNumber, Channel);
    if (c == NULL || WaveformIndex > c->count || WaveformIndex >= MAX_WAVEFORMS || Count == 0)
        return 0;
    while (c->count > WaveformIndex) {
        c->count--;
        c->used -= c->length[c->count];
        free(c->samples[c->count]);
        c->samples[c->count] = NULL;
    }
    if (c->used + Count > WAVE_MEMORY)
        return 0;
    c->samples[c->count] = malloc(Count * sizeof(int16_t));
    memcpy(c->samples[c->count], pSamples, Count * sizeof(int16_t));
    c->length[c->count] = Count;
    c->used += Count;
    c->count++;
    return 1;
}

/* A channel memory that is written whole: the old block freed, a copy of what was written kept. */
static void *replaced(void *old, const void *data, size_t bytes)
{
    void *copy = malloc(bytes);
    free(old);
    memcpy(copy, data, bytes);
    return copy;
}

EXPORT int AWG_LOAD_SEQUENCE(uint8_t Channel, const uint32_t *pWaveformIndex, const uint64_t *pRepetitions, uint32_t Count, uint8_t Restart, uint8_t DeviceNumber)
{
    channel_t *c = channel(DeviceNumber, Channel);
    if (c == NULL || Count == 0)
        return 0;
    for (uint32_t i = 0; i < Count; i++)
        if (pWaveformIndex[i] >= c->count)
            return 0;
    c->seq_index = replaced(c->seq_index, pWaveformIndex, Count * sizeof *c->seq_index);
    c->seq_reps = replaced(c->seq_reps, pRepetitions, Count * sizeof *c->seq_reps);
    c->seq_count = Count;
    if (Restart)
        c->start = now();
    return 1;
}

EXPORT int AWG_READ_SEQUENCE(uint8_t Channel, uint32_t *pWaveformIndex, uint64_t *pRepetitions, uint32_t Count, uint8_t DeviceNumber)
{
    channel_t *c = channel(DeviceNumber, Channel);
    if (c == NULL || Count > c->seq_count)
        return 0;
    memcpy(pWaveformIndex, c->seq_index, Count * sizeof *c->seq_index);
    memcpy(pRepetitions, c->seq_reps, Count * sizeof *c->seq_reps);
    return 1;
}

/* A modulation law: each value held its count of samples, the law played LawRepetitions times
 * (0: until stopped). */
EXPORT int AWG_LOAD_MODULATION(uint8_t Channel, uint8_t Type, const double *pValues, const uint16_t *pRepetitions, uint32_t Count, uint32_t LawRepetitions, uint8_t DeviceNumber)
{
    channel_t *c = channel(DeviceNumber, Channel);
    if (c == NULL || Count == 0)
        return 0;
    c->mod_values = replaced(c->mod_values, pValues, Count * sizeof *c->mod_values);
    c->mod_reps = replaced(c->mod_reps, pRepetitions, Count * sizeof *c->mod_reps);
    c->mod_count = Count;
    c->mod_type = Type;
    c->mod_law_reps = LawRepetitions;
    return 1;
}

EXPORT int AWG_LOAD_AMPLITUDE_PROFILE(uint8_t Channel, const double *pProfile, uint32_t Count, double FrequencyInf, double Bandwidth, double AmplitudeInf, double AmplitudeSup, uint8_t DeviceNumber)
{
    channel_t *c = channel(DeviceNumber, Channel);
    if (c == NULL || Count == 0)
        return 0;
    c->profile = replaced(c->profile, pProfile, Count * sizeof *c->profile);
    c->profile_count = Count;
    c->profile_band[0] = FrequencyInf;
    c->profile_band[1] = Bandwidth;
    c->profile_band[2] = AmplitudeInf;
    c->profile_band[3] = AmplitudeSup;
    return 1;
}

static int run_stop(uint8_t mask, uint8_t n, int run)
{
    device_t *d = device(n);
    if (d == NULL || (mask >> d->channels) != 0)
        return 0;
    for (int i = 0; i < d->channels; i++)
        if (mask & (1 << i)) {
            d->ch[i].running = run;
            d->ch[i].start = now();
        }
    return 1;
}

EXPORT int AWG_RUN(uint8_t ChannelMask, uint8_t DeviceNumber)
{
    return run_stop(ChannelMask, DeviceNumber, 1);
}

EXPORT int AWG_STOP(uint8_t ChannelMask, uint8_t DeviceNumber)
{
    return run_stop(ChannelMask, DeviceNumber, 0);
}

EXPORT int AWG_READ_CHANNEL_STATUS(uint8_t Channel, uint8_t *pStatus, uint8_t DeviceNumber)
{
    channel_t *c = channel(DeviceNumber, Channel);
    if (c == NULL)
        return 0;
    pStatus[0] = (uint8_t)c->running;   /* 0 ready, 1 busy */
    return 1;
}

/* The waveform being played: the time since the start, at the channel's sampling rate (its
 * FPGA clock register, mHz), taken around the sequence (waveform length x repetitions). */
EXPORT int AWG_READ_RUNNING_WAVEFORM(uint8_t Channel, int32_t *pIndex, uint8_t DeviceNumber)
{
    static const uint8_t select[4] = { 0xE, 0xD, 0xB, 0x7 };
    device_t *d = device(DeviceNumber);
    channel_t *c = channel(DeviceNumber, Channel);
    uint64_t millihertz = 0;
    double total = 0, pos;
    uint32_t i;

    if (c == NULL)
        return 0;
    pIndex[0] = -1;
    if (!c->running || c->seq_count == 0)
        return 1;
    for (i = 0; i < 8; i++)
        millihertz |= (uint64_t)d->reg[0x200 | (select[Channel] << 4) | i] << (8 * i);
    for (i = 0; i < c->seq_count; i++)
        total += (double)c->length[c->seq_index[i]] * (double)c->seq_reps[i];
    pos = (now() - c->start) * (millihertz / 1000.0);
    if (total > 0)
        pos -= total * (double)(uint64_t)(pos / total);
    for (i = 0; i + 1 < c->seq_count; i++) {
        pos -= (double)c->length[c->seq_index[i]] * (double)c->seq_reps[i];
        if (pos < 0)
            break;
    }
    pIndex[0] = (int32_t)c->seq_index[i];
    return 1;
}

/* ------------------------------------------------------------------------------------------ */
/* Pattern generator (pods)                                                                  */

/* What the pod drives on its lines at output sample k: nothing in high impedance, else the
 * loaded vectors in a loop while the sequencer runs, else the strobed vector. */
static uint32_t pod_output(const pod_t *p, uint64_t k)
{
    if (p->hiz)
        return 0;
    if (p->seq_running && p->play_count > 0) {
        uint32_t lo = 0, hi = p->play_count - 1;
        k %= p->play_end[hi];
        while (lo < hi) {
            uint32_t mid = (lo + hi) / 2;
            if (p->play_end[mid] > k)
                hi = mid;
            else
                lo = mid + 1;
        }
        k -= lo > 0 ? p->play_end[lo - 1] : 0;
        return p->vectors[p->seg_start[p->play_seg[lo]] + k] & POD_MASK;
    }
    if (p->seq_running && p->vector_count > 0)
        return p->vectors[k % p->vector_count] & POD_MASK;
    return p->vector & POD_MASK;
}

/* Unrolls the loaded program into waveform passes: a repeat plays its segment repetitions + 1
 * times, a loop's body runs loop_repetitions + 1 times, a jump goes to its address, a return or
 * a wait for an event (none arrives) ends the sequence, which then starts over; the other
 * instructions take no output samples. */
static void unroll_program(pod_t *p)
{
    uint32_t pc = 0, loop_begin = 0, steps = 0;
    int loop_rep = 0, looping = 0;
    uint64_t total = 0;

    p->play_count = 0;
    while (pc < p->program_count && steps++ < MAX_PLAY && p->play_count < MAX_PLAY) {
        const seq_instruction_t *in = &p->program[pc];
        if (in->opcode == SEQ_RETURN || in->opcode == SEQ_WAIT_EVENT)
            break;
        if (in->opcode == SEQ_JUMP_TO) {
            pc = in->block_address;
            continue;
        }
        if ((in->opcode == SEQ_REPEAT_VECTORS || in->opcode == SEQ_SYNC_REPEAT_VECTORS) && in->vector_number < p->segments)
            for (uint64_t r = 0; r <= in->repetitions && p->play_count < MAX_PLAY; r++) {
                total += p->seg_len[in->vector_number];
                p->play_seg[p->play_count] = in->vector_number;
                p->play_end[p->play_count++] = total;
            }
        if (in->loop_mode == LOOP_BEGIN && !looping) {
            loop_rep = in->loop_repetitions;
            loop_begin = pc;
        }
        looping = 0;
        if (in->loop_mode == LOOP_END && loop_rep > 0) {
            loop_rep--;
            pc = loop_begin;
            looping = 1;
        } else
            pc++;
    }
    if (total == 0)
        p->play_count = 0;
}

EXPORT int PATTERN_GENERATOR_START_UP(uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    memset(p, 0, sizeof *p);
    p->hiz = 1;
    p->freq_div = 1;
    return 1;
}

EXPORT int PATTERN_GENERATOR_STROBE_VECTORS(const uint32_t *pVectors, const uint8_t *pControls, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    p->vector = pVectors[0];
    p->controls = pControls[0];
    return 1;
}

/* Selection 0 drives the pod lines, 1 puts them in high impedance; the other selections are
 * mode flags that are kept. */
EXPORT int PATTERN_GENERATOR_SEL_START_HIZ(const int32_t *SelectionRegister, uint8_t Count, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    for (int i = 0; i < Count; i++) {
        if (SelectionRegister[i] == 0)
            p->hiz = 0;
        else if (SelectionRegister[i] == 1)
            p->hiz = 1;
        else if (SelectionRegister[i] < 32)
            p->modes |= 1u << SelectionRegister[i];
    }
    return 1;
}

EXPORT int PATTERN_GENERATOR_CREATE_VECT_CNTR_SEGMENTATION(const uint32_t *pSegmentDim, uint16_t Count, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    uint64_t total = 0;
    if (p == NULL)
        return 0;
    for (int i = 0; i < Count; i++)
        total += pSegmentDim[i];
    if (total > MAX_VECTORS || Count > MAX_SEGMENTS)
        return 0;
    total = 0;
    for (int i = 0; i < Count; i++) {
        p->seg_start[i] = (uint32_t)total;
        p->seg_len[i] = pSegmentDim[i];
        total += pSegmentDim[i];
    }
    p->segments = Count;
    p->vector_count = (uint32_t)total;
    return 1;
}

/* With a segmentation, the vectors go to segment VectorControl; without one they replace the
 * vector memory. */
EXPORT int PATTERN_GENERATOR_LOAD_VECTORS_CNTRS(const uint32_t *pVectors, const uint8_t *pControls, uint32_t Count, uint16_t VectorControl, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL || Count > MAX_VECTORS)
        return 0;
    if (p->segments > 0) {
        if (VectorControl >= p->segments || Count > p->seg_len[VectorControl])
            return 0;
        memcpy(p->vectors + p->seg_start[VectorControl], pVectors, Count * sizeof *pVectors);
        return 1;
    }
    memcpy(p->vectors, pVectors, Count * sizeof *pVectors);
    p->vector_count = Count;
    return 1;
}

/* The instructions are kept from address Block on; the sequencer plays them (see
 * unroll_program), or, with none loaded, the loaded vectors in order. */
EXPORT int PATTERN_GENERATOR_LOAD_BLOCK(const seq_instruction_t *pInstructions, int32_t Count, uint16_t Block, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL || Count < 0 || (uint32_t)Block + (uint32_t)Count > MAX_INSTRUCTIONS)
        return 0;
    memcpy(p->program + Block, pInstructions, (size_t)Count * sizeof *pInstructions);
    for (int32_t i = 0; i < Count; i++)
        p->program[Block + i].file_name = NULL;
    if ((uint32_t)Block + (uint32_t)Count > p->program_count)
        p->program_count = (uint32_t)Block + (uint32_t)Count;
    p->blocks = (uint32_t)Block + 1 > p->blocks ? (uint32_t)Block + 1 : p->blocks;
    return 1;
}

EXPORT int PATTERN_GENERATOR_START_SEQ(uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    unroll_program(p);
    p->seq_running = 1;
    return 1;
}

EXPORT int PATTERN_GENERATOR_STOP_SEQ(uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    p->seq_running = 0;
    return 1;
}

EXPORT int PATTERN_GENERATOR_SET_FREQ_DIVISION(uint8_t FrequencyDiv, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    p->freq_div = FrequencyDiv ? FrequencyDiv : 1;
    return 1;
}

/* Byte 2n: line n is high (1) or low (0); byte 2n+1: line n is in high impedance. */
EXPORT int PATTERN_GENERATOR_GET_POD_STATUS(uint8_t *Status, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    for (int n = 0; n < POD_LINES; n++) {
        Status[2 * n] = (uint8_t)((p->vector >> n) & 1);
        Status[2 * n + 1] = (uint8_t)p->hiz;
    }
    return 1;
}

EXPORT int PATTERN_GENERATOR_CHANGE_MASTER(uint8_t OldMaster, uint8_t NewMaster)
{
    if (device(NewMaster / 2) == NULL)
        return 0;
    la_master = NewMaster / 2;
    return 1;
}

EXPORT int PATTERN_GENERATOR_CLOCK_GEN_ENABLE(int32_t On, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    p->clock_on = On != 0;
    return 1;
}

EXPORT int PATTERN_GENERATOR_CLOCK_GEN_SET_FREQUENCY(float Frequency, float DutyCycle, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL || Frequency <= 0 || DutyCycle < 0 || DutyCycle > 100)
        return 0;
    p->clock_mhz = Frequency;
    p->clock_duty = DutyCycle;
    return 1;
}

EXPORT int PATTERN_GENERATOR_CLOCK_GEN_SET_STROBE_OPERATION(int32_t StrobeOperation, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    p->strobe_op = StrobeOperation;
    return 1;
}

EXPORT int PATTERN_GENERATOR_CLOCK_GEN_SET_SYNC_DELAY(uint8_t Delay, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    p->sync_delay = Delay;
    return 1;
}

EXPORT int PATTERN_GENERATOR_SET_TRIG_COND(const int32_t *TriggerConditionArray, int32_t TriggerCond, int32_t LevelCond, int32_t PreTrigger, uint8_t DeviceNumber)
{
    pod_t *p = pod(DeviceNumber);
    if (p == NULL)
        return 0;
    p->trig_cond = TriggerCond;
    p->level_cond = LevelCond;
    p->pretrigger = PreTrigger;
    return 1;
}

/* Writes <ProjectFolder>ReadSamples<NumbLAs>.dat: LA_DEPTH 5-byte little-endian records of
 * what pattern device NumbLAs outputs, one every FreqDivision output samples. */
EXPORT int PATTERN_READ_ACQUISITION_DATA(const uint16_t *ProjectFolder, uint8_t FreqDivision, uint8_t NumbLAs)
{
    pod_t *p = pod(NumbLAs);
    char path[1024];
    size_t i;
    FILE *f;

    if (p == NULL)
        return 0;
    for (i = 0; ProjectFolder[i] != 0 && i < sizeof path - 32; i++)
        path[i] = ProjectFolder[i] == '\\' ? '/' : (ProjectFolder[i] < 128 ? (char)ProjectFolder[i] : '?');
    snprintf(path + i, sizeof path - i, "ReadSamples%d.dat", NumbLAs);
    if ((f = fopen(path, "wb")) == NULL)
        return 0;
    for (uint64_t k = 0; k < LA_DEPTH; k++) {
        uint64_t v = pod_output(p, k * (FreqDivision ? FreqDivision : 1));
        for (int b = 0; b < 5; b++)
            fputc((int)((v >> (8 * b)) & 0xFF), f);
    }
    fclose(f);
    return 1;
}

/* The capture starts at address 0 and fills the memory once, so it never wraps. */
EXPORT int PATTERN_GENERATOR_READ_MEM_SAMPLES_ADDR(int32_t *MemAddress, uint8_t *Turnaround, uint8_t DeviceNumber)
{
    if (pod(DeviceNumber) == NULL)
        return 0;
    MemAddress[0] = 0;
    Turnaround[0] = 0;
    return 1;
}

/* ------------------------------------------------------------------------------------------ */
/* Logic analyzer: one per instrument, probe A on pod 0 and probe B on pod 1                 */

static void capture(void)
{
    for (int n = 0; n < nattached; n++) {
        device_t *d = attached[n];
        for (uint64_t k = 0; k < LA_DEPTH; k++) {
            uint64_t s = k * (uint64_t)la_freq_div;
            d->capture[k] = pod_output(&d->pod[0], s) | ((uint64_t)pod_output(&d->pod[1], s) << 18);
        }
    }
    acq_captured = 1;
    acq_state = ACQ_DATA_READY;
}

EXPORT int LOGIC_ANALYZER_READ_NUMBER_LAS(uint8_t *pNumLAs)
{
    enumerate();
    pNumLAs[0] = (uint8_t)nattached;
    return 1;
}

EXPORT int LOGIC_ANALYZER_STARTUP(uint8_t *pNumberLAs)
{
    enumerate();
    acq_state = ACQ_WAITING_LEVEL;
    acq_captured = 0;
    pNumberLAs[0] = (uint8_t)nattached;
    return 1;
}

EXPORT int LOGIC_ANALYZER_PLUGIN_LA(void)
{
    enumerate();
    return 1;
}

EXPORT int LOGIC_ANALYZER_UNPLUG_LA(uint8_t DeviceNumber)
{
    return device(DeviceNumber) != NULL;
}

EXPORT int LOGIC_ANALYZER_READ_DEMO_STATUS(uint8_t *pDemo)
{
    device(0);
    pDemo[0] = nattached == 0;
    return 1;
}

/* The digits of the serial, as a number. */
EXPORT int LOGIC_ANALYZER_READ_SERIAL_NUMBER(uint32_t *pSerial, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    uint32_t v = 0;
    if (d == NULL)
        return 0;
    for (const char *c = d->serial; *c; c++)
        if (*c >= '0' && *c <= '9')
            v = v * 10 + (uint32_t)(*c - '0');
    pSerial[0] = v;
    return 1;
}

EXPORT int LOGIC_ANALYZER_READ_HW_CHARACTERISTICS(uint32_t *pMemoryDepth, uint32_t *pMaxFrequency, uint8_t *pFirmVersion, uint8_t DeviceNumber)
{
    if (device(DeviceNumber) == NULL)
        return 0;
    pMemoryDepth[0] = LA_DEPTH;
    pMaxFrequency[0] = 125000000;
    memcpy(pFirmVersion, "100", 3);
    return 1;
}

/* Probe A is pod 0; probe B is pod 1, present only on the four-channel model. */
EXPORT int LOGIC_ANALYZER_READ_PROBE_STATUS(uint8_t *pDeviceStatus, uint8_t *pMaster, int16_t *pProbeAType, int16_t *pProbeBType, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    if (d == NULL)
        return 0;
    pDeviceStatus[0] = 0;
    pMaster[0] = DeviceNumber == la_master;
    pProbeAType[0] = 1;
    pProbeBType[0] = d->channels == 4 ? 1 : -1;
    return 1;
}

EXPORT int LOGIC_ANALYZER_READ_HS_OFFSET(uint8_t *pOffset, uint8_t DeviceNumber)
{
    if (device(DeviceNumber) == NULL)
        return 0;
    pOffset[0] = 0;
    return 1;
}

/* Nothing is connected to the external clock inputs. */
EXPORT int LOGIC_ANALYZER_READ_INPUT_STATE(uint8_t *pStatus, uint8_t DeviceNumber)
{
    if (device(DeviceNumber) == NULL)
        return 0;
    memset(pStatus, 0, mono_array_length(pStatus));
    return 1;
}

EXPORT int LOGIC_ANALYZER_SET_PROBE_THRESHOLDS(float Bank0Th, float Bank1Th, float Bank2Th, float Bank3Th, uint8_t DeviceNumber)
{
    device_t *d = device(DeviceNumber);
    if (d == NULL)
        return 0;
    d->thresholds[0] = Bank0Th;
    d->thresholds[1] = Bank1Th;
    d->thresholds[2] = Bank2Th;
    d->thresholds[3] = Bank3Th;
    return 1;
}

EXPORT int LOGIC_ANALYZER_INITIALIZE_LAS(uint8_t method, uint8_t ExtIsConnected, uint8_t ExtIsMaster, uint8_t NewMasterIdx, uint8_t OldMasterIdx, uint8_t FreqDivision, const uint8_t *pClockDef_Ch, const uint8_t *pClockDef_State)
{
    if (device(NewMasterIdx) == NULL)
        return 0;
    la_method = method;
    la_master = NewMasterIdx;
    la_freq_div = FreqDivision ? FreqDivision : 1;
    acq_state = ACQ_WAITING_LEVEL;
    acq_captured = 0;
    return 1;
}

EXPORT int LOGIC_ANALYZER_SET_TRIGGER_LEVEL_NORMAL_STATE(uint8_t Method, int32_t pretrigger, uint8_t pretriggerHS, uint8_t delayHS, uint8_t LevelIDX,
    uint8_t Action_A, uint8_t LevelCondition_A, uint8_t LevelJump_A, uint8_t TriggerCondition_A, const uint8_t *PodCondition_A,
    uint8_t Action_B, uint8_t LevelCondition_B, uint8_t LevelJump_B, uint8_t TriggerCondition_B, const uint8_t *PodCondition_B, uint8_t DeviceNumber)
{
    return device(DeviceNumber) != NULL;
}

EXPORT int LOGIC_ANALYZER_SET_TRIGGER_DEF_I2C(uint8_t I2CTriggerType, uint8_t SequenceOperator, uint8_t SizeAddress, const void *AddressDef, uint8_t SizeData, const void *DataDef, uint8_t Pretrigger)
{
    la_method = 2;
    return 1;
}

EXPORT int LOGIC_ANALYZER_SET_TRIGGER_DEF_SPI(uint8_t SPItriggertype, uint8_t SequenceOperator, uint8_t SPIclockphase, uint8_t SPIclockpolarity, uint8_t SPISSnEnabled, uint8_t SizeData, const void *DataDef, uint8_t Pretrigger)
{
    la_method = 3;
    return 1;
}

EXPORT int LOGIC_ANALYZER_SET_TRIGGER_DEF_RS232(uint8_t RS232triggertype, uint8_t SequenceOperator, uint8_t RS232polarity, uint8_t RS232parity, uint8_t RS232baudrate, uint8_t RS232packetsize, uint8_t SizeData, const void *DataDef, uint8_t Pretrigger)
{
    la_method = 4;
    return 1;
}

/* The pods output continuously, so the capture is taken at the start. */
EXPORT int LOGIC_ANALYZER_START_ACQUISITION(void)
{
    if (!enumerated || nattached == 0)
        return 0;
    capture();
    return 1;
}

EXPORT int LOGIC_ANALYZER_FORCE_TRIGGER(void)
{
    if (!enumerated || nattached == 0)
        return 0;
    if (!acq_captured)
        capture();
    return 1;
}

EXPORT int LOGIC_ANALYZER_READ_ACQUISITION_STATUS(int32_t *pInfo, uint8_t *pWaitingLevel)
{
    pInfo[0] = acq_state;
    pWaitingLevel[0] = 0;
    return 1;
}

EXPORT int LOGIC_ANALYZER_STOP_ACQUISITION(uint8_t *pSkipDataRead)
{
    pSkipDataRead[0] = !acq_captured;
    acq_state = ACQ_WAITING_LEVEL;
    return 1;
}

/* Writes <ResultFolder>/Samples.dat: per instrument one block of LA_DEPTH 5-byte little-endian
 * records, pod 0 in bits 0..17 and pod 1 in bits 18..35. */
EXPORT int LOGIC_ANALYZER_READ_DATA(const uint8_t *pResultFolder, const uint8_t *pDemoFileFolder)
{
    char path[1024];
    FILE *f;

    if (!acq_captured)
        return 0;
    path_from_bytes(path, sizeof path - 16, pResultFolder, mono_array_length(pResultFolder));
    strcat(path, "/Samples.dat");
    if ((f = fopen(path, "wb")) == NULL)
        return 0;
    for (int n = 0; n < nattached; n++)
        for (int k = 0; k < LA_DEPTH; k++)
            for (int b = 0; b < 5; b++)
                fputc((int)((attached[n]->capture[k] >> (8 * b)) & 0xFF), f);
    fclose(f);
    return 1;
}

/* No external device can be opened (0 would be success). */
EXPORT int LOGIC_ANALYZER_EXT_DEVICE_OPEN(const uint8_t *Param)
{
    return 1;
}

EXPORT int LOGIC_ANALYZER_EXT_DEVICE_CLOSE(void)
{
    return 1;
}
