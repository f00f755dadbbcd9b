/* Stand-in for Windows Gdi32.dll SelectObject, GetTextMetrics and DeleteObject as called by
 * 004 Forms/MoveableLabel.cs under Mono, where Graphics.GetHdc() hands out the libgdiplus
 * GpGraphics and Font.ToHfont() the libgdiplus GpFont. Keeps the object selected into each
 * hdc and fills TEXTMETRIC (ANSI layout: Mono marshals CharSet.Auto as Ansi) from the selected
 * font's family metrics through libgdiplus. DeleteObject only forgets the handle: the font
 * belongs to the managed Font. tmOverhang is 0, as for every TrueType font. */
#include <stdio.h>
#include <string.h>
#include <stdint.h>
#include <dlfcn.h>

typedef struct {
    int32_t tmHeight, tmAscent, tmDescent, tmInternalLeading, tmExternalLeading, tmAveCharWidth, tmMaxCharWidth,
        tmWeight, tmOverhang, tmDigitizedAspectX, tmDigitizedAspectY;
    char tmFirstChar, tmLastChar, tmDefaultChar, tmBreakChar;
    uint8_t tmItalic, tmUnderlined, tmStruckOut, tmPitchAndFamily, tmCharSet;
} TEXTMETRICA;

typedef struct { float x, y, w, h; } RectF;

#define MAXDC 64
static struct { void *hdc, *obj; } sel[MAXDC];

void *SelectObject(void *hdc, void *obj)
{
    void *prev = NULL; int i, free_slot = -1;
    for (i = 0; i < MAXDC; i++) {
        if (sel[i].hdc == hdc && hdc) { prev = sel[i].obj; break; }
        if (!sel[i].hdc && free_slot < 0) free_slot = i;
    }
    if (i == MAXDC) i = free_slot;
    if (i < 0) return NULL;
    sel[i].hdc = obj ? hdc : NULL;
    sel[i].obj = obj;
    return prev;
}

int DeleteObject(void *obj)
{
    for (int i = 0; i < MAXDC; i++)
        if (sel[i].obj == obj) sel[i].hdc = sel[i].obj = NULL;
    return obj != NULL;
}

static void *gdip(const char *name)
{
    static void *lib;
    if (!lib) lib = dlopen("libgdiplus.so.0", RTLD_NOW);
    return lib ? dlsym(lib, name) : NULL;
}

static int width_of(void *g, void *font, const char *text)
{
    int (*measure)(void *, const uint16_t *, int, void *, RectF *, void *, RectF *, int *, int *) = gdip("GdipMeasureString");
    uint16_t w[8]; int n = 0, a, b; RectF layout = {0, 0, 10000, 10000}, box = {0};
    while (text[n] && n < 7) { w[n] = (unsigned char)text[n]; n++; }
    return measure && !measure(g, w, n, font, &layout, NULL, &box, &a, &b) ? (int)(box.w + 0.5f) : 0;
}

int GetTextMetrics(void *hdc, TEXTMETRICA *tm)
{
    int (*getFamily)(void *, void **) = gdip("GdipGetFamily"), (*getStyle)(void *, int *) = gdip("GdipGetFontStyle");
    int (*getSize)(void *, float *) = gdip("GdipGetFontSize"), (*getUnit)(void *, int *) = gdip("GdipGetFontUnit");
    int (*dpiY)(void *, float *) = gdip("GdipGetDpiY"), (*delFamily)(void *) = gdip("GdipDeleteFontFamily");
    int (*em)(void *, int, uint16_t *) = gdip("GdipGetEmHeight"), (*asc)(void *, int, uint16_t *) = gdip("GdipGetCellAscent");
    int (*desc)(void *, int, uint16_t *) = gdip("GdipGetCellDescent"), (*line)(void *, int, uint16_t *) = gdip("GdipGetLineSpacing");
    void *font = NULL, *family = NULL; int style = 0, unit = 2; float size = 0, dpi = 96, px; uint16_t e = 0, a = 0, d = 0, l = 0;
    for (int i = 0; i < MAXDC; i++)
        if (sel[i].hdc == hdc && hdc) font = sel[i].obj;
    if (!tm || !font || !getFamily || getFamily(font, &family) || getStyle(font, &style) || getSize(font, &size) || getUnit(font, &unit) ||
        em(family, style, &e) || asc(family, style, &a) || desc(family, style, &d) || line(family, style, &l) || !e) {
        if (family) delFamily(family);
        return 0;
    }
    delFamily(family);
    if (dpiY(hdc, &dpi)) dpi = 96;
    px = unit == 3 ? size * dpi / 72 : unit == 4 ? size * dpi : unit == 5 ? size * dpi / 300 : unit == 6 ? size * dpi / 25.4f : size;
    memset(tm, 0, sizeof *tm);
    tm->tmAscent = (int)(px * a / e + 0.5f);
    tm->tmDescent = (int)(px * d / e + 0.5f);
    tm->tmHeight = tm->tmAscent + tm->tmDescent;
    tm->tmInternalLeading = tm->tmHeight - (int)(px + 0.5f);
    tm->tmExternalLeading = (int)(px * l / e + 0.5f) - tm->tmHeight;
    if (tm->tmExternalLeading < 0) tm->tmExternalLeading = 0;
    tm->tmAveCharWidth = width_of(hdc, font, "x");
    tm->tmMaxCharWidth = width_of(hdc, font, "W");
    tm->tmWeight = style & 1 ? 700 : 400;
    tm->tmOverhang = 0;
    tm->tmDigitizedAspectX = tm->tmDigitizedAspectY = (int)dpi;
    tm->tmFirstChar = ' '; tm->tmLastChar = (char)0xff; tm->tmDefaultChar = '?'; tm->tmBreakChar = ' ';
    tm->tmItalic = (style & 2) != 0; tm->tmUnderlined = (style & 4) != 0; tm->tmStruckOut = (style & 8) != 0;
    tm->tmPitchAndFamily = 0x06; /* TMPF_VECTOR | TMPF_TRUETYPE */
    return 1;
}
