/* Stand-in for the one gdi32.dll entry the program calls (Hauptfenster.loadFonts):
 * AddFontMemResourceEx registers a font with Windows GDI. Mono maps gdi32 to libgdiplus, which
 * lacks it; PrivateFontCollection.AddMemoryFont, called right after, reads the font, and the fonts
 * are drawn from the copies that scripts/install-packages.sh gives fontconfig (Pango, which
 * libgdiplus draws text with, only sees those). This entry reports the font count as GDI would
 * (one font per image) and returns the image's address as the handle. */
void *AddFontMemResourceEx(void *pbFont, unsigned int cbFont, void *pdv, unsigned int *pcFonts)
{
    if (pcFonts)
        *pcFonts = 1;
    return pbFont;
}
