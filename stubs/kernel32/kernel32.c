/*
 * Stand-in for kernel32 on Linux: only GetPrivateProfileStringA, the one kernel32 call that a job
 * of NorviVo makes (ClassJobFileExporter.ReadLegacyBankEntry). The NorviVo build compiles it as
 * libkernel32.so next to NorviVo.exe, where Mono resolves DllImport("kernel32") to it.
 *
 * It reads the INI file for real: section and key are matched without regard to case, the default
 * is returned when the file, the section or the key is missing, at most nSize-1 characters are
 * copied and the number copied is returned. The exporter writes its INI files in Windows-1252,
 * while Mono hands "ANSI" strings over as UTF-8 on Linux, so the value is passed on as UTF-8
 * (a byte above 0x7F is read as Latin-1, which Windows-1252 matches for letters such as ä, é, ü).
 */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static char *trim(char *text)
{
    char *end;
    while (isspace((unsigned char)*text))
        text++;
    end = text + strlen(text);
    while (end > text && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return text;
}

static unsigned copy_value(const char *value, char *returned, unsigned size, int fromWindows1252)
{
    unsigned length = 0;
    if (size == 0)
        return 0;
    for (; *value; value++)
    {
        unsigned char c = (unsigned char)*value;
        if (c < 0x80 || !fromWindows1252)
        {
            if (length + 1 >= size)
                break;
            returned[length++] = (char)c;
        }
        else
        {
            if (length + 2 >= size)
                break;
            returned[length++] = (char)(0xC0 | (c >> 6));
            returned[length++] = (char)(0x80 | (c & 0x3F));
        }
    }
    returned[length] = '\0';
    return length;
}

unsigned GetPrivateProfileStringA(const char *section, const char *key, const char *defaultValue,
                                  char *returned, unsigned size, const char *fileName)
{
    char line[4096];
    int inSection = 0;
    FILE *file = fopen(fileName, "r");

    if (file != NULL)
    {
        while (fgets(line, sizeof line, file) != NULL)
        {
            char *text = trim(line);
            char *separator;
            if (*text == '[')
            {
                separator = strchr(text, ']');
                if (separator != NULL)
                {
                    *separator = '\0';
                    inSection = strcasecmp(trim(text + 1), section) == 0;
                }
                continue;
            }
            if (!inSection || *text == ';' || (separator = strchr(text, '=')) == NULL)
                continue;
            *separator = '\0';
            if (strcasecmp(trim(text), key) == 0)
            {
                unsigned length = copy_value(trim(separator + 1), returned, size, 1);
                fclose(file);
                return length;
            }
        }
        fclose(file);
    }
    return copy_value(defaultValue != NULL ? defaultValue : "", returned, size, 0);
}
