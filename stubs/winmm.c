/*
 * Stand-in for the Windows audio device library winmm.dll, built as libwinmm.so so that NAudio's
 * WaveOutEvent runs under Mono. It holds only the waveOut functions that WaveOutEvent calls. No
 * sound reaches a speaker: waveOutWrite hands each buffer back as played at once, and where the
 * environment variable WINMM_OUT names a file, it appends the buffer's bytes to that file.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

#define MMSYSERR_NOERROR 0
#define WHDR_DONE 0x01
#define WHDR_PREPARED 0x02
#define WHDR_INQUEUE 0x10

/* WAVEHDR, as NAudio's WaveHeader lays it out. */
typedef struct {
    char *data;
    int32_t bufferLength;
    int32_t bytesRecorded;
    intptr_t user;
    int32_t flags;
    int32_t loops;
    void *next;
    intptr_t reserved;
} WaveHeader;

uint32_t waveOutOpen(intptr_t *hWaveOut, intptr_t deviceId, void *format, intptr_t callback,
                     intptr_t instance, uint32_t flags)
{
    *hWaveOut = 1;
    return MMSYSERR_NOERROR;
}

uint32_t waveOutPrepareHeader(intptr_t hWaveOut, WaveHeader *header, int32_t size)
{
    header->flags |= WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t waveOutUnprepareHeader(intptr_t hWaveOut, WaveHeader *header, int32_t size)
{
    header->flags &= ~WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t waveOutWrite(intptr_t hWaveOut, WaveHeader *header, int32_t size)
{
    const char *path = getenv("WINMM_OUT");
    if (path != NULL && *path != '\0') {
        FILE *out = fopen(path, "ab");
        if (out != NULL) {
            fwrite(header->data, 1, (size_t)header->bufferLength, out);
            fclose(out);
        }
    }
    header->flags = (header->flags | WHDR_DONE) & ~WHDR_INQUEUE;
    return MMSYSERR_NOERROR;
}

uint32_t waveOutReset(intptr_t hWaveOut) { return MMSYSERR_NOERROR; }

uint32_t waveOutPause(intptr_t hWaveOut) { return MMSYSERR_NOERROR; }

uint32_t waveOutRestart(intptr_t hWaveOut) { return MMSYSERR_NOERROR; }

uint32_t waveOutClose(intptr_t hWaveOut) { return MMSYSERR_NOERROR; }
