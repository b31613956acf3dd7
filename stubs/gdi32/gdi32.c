/* Stand-in for the one gdi32.dll entry the program calls (Hauptfenster.loadFonts):
 * AddFontMemResourceEx registers a font with Windows GDI. Mono maps gdi32 to libgdiplus, which
 * lacks it; PrivateFontCollection.AddMemoryFont, called right after, does the real loading. This
 * entry reports the font count as GDI would (one font per file) and returns a non-null handle. */
void *AddFontMemResourceEx(void *pbFont, unsigned int cbFont, void *pdv, unsigned int *pcFonts)
{
    if (pcFonts)
        *pcFonts = 1;
    return pbFont;
}
