/* Stand-in for the Windows shell's shell32.dll, built with gcc as libshell32.so beside each
 * program that calls it (Mono finds it there). There is no Windows shell here: nothing is told of
 * changed associations, no icon resources can be read, and the icon picker can't be shown. */
#include <stdint.h>

/* No shell to tell about a changed association. */
void SHChangeNotify(uint32_t eventId, uint32_t flags, void *item1, void *item2)
{
}

/* No Windows icon resources: no icon is returned, so callers fall back to their default picture. */
int ExtractIconExW(const uint16_t *file, int index, void **large, void **small, int count)
{
    if (large)
        *large = 0;
    if (small)
        *small = 0;
    return 0;
}

void *ExtractAssociatedIcon(void *instance, char *iconPath, uint16_t *index)
{
    return 0;
}

/* The picker can't be shown: the path and index it was given stay, and the answer is OK. */
int PickIconDlg(void *owner, uint16_t *file, int size, int *index)
{
    return 1;
}
