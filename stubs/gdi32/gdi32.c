/* Stand-in for the one gdi32.dll entry the program calls (Hauptfenster.loadFonts):
 * AddFontMemResourceEx makes a font image in memory available to the process by its family name.
 * Mono maps gdi32 to libgdiplus, which lacks it. Here the image is written to a file once and
 * handed to fontconfig as an application font, which is where libgdiplus looks fonts up by name;
 * the count of fonts is one per image, the handle is the image's address. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>

typedef struct _FcConfig FcConfig;
extern FcConfig *FcConfigGetCurrent(void);
extern int FcConfigAppFontAddFile(FcConfig *config, const unsigned char *file);

void *AddFontMemResourceEx(void *pbFont, unsigned int cbFont, void *pdv, unsigned int *pcFonts)
{
    const unsigned char *daten = pbFont;
    unsigned long summe = 5381;
    char pfad[256];
    struct stat st;
    unsigned int i;
    for (i = 0; i < cbFont; i++)
        summe = summe * 33 + daten[i];
    mkdir("/tmp/zenlato-fonts", 0755);
    snprintf(pfad, sizeof pfad, "/tmp/zenlato-fonts/%u-%lx.ttf", cbFont, summe);
    if (stat(pfad, &st) != 0 || st.st_size != (off_t)cbFont) {
        FILE *datei = fopen(pfad, "wb");
        if (!datei)
            return NULL;
        fwrite(daten, 1, cbFont, datei);
        fclose(datei);
    }
    if (!FcConfigAppFontAddFile(FcConfigGetCurrent(), (const unsigned char *)pfad))
        return NULL;
    if (pcFonts)
        *pcFonts = 1;
    return pbFont;
}
