/* Stand-in for lmapi.dll; it refuses every licence. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *licence;

int LM_CompareVersionA(const char *v1, const char *v2)
{
	while (*v1 || *v2)
	{
		char *e1, *e2;
		long a = strtol(v1, &e1, 10), b = strtol(v2, &e2, 10);
		if (a != b)
			return a < b ? -1 : 1;
		v1 = *e1 ? e1 + 1 : e1;
		v2 = *e2 ? e2 + 1 : e2;
	}
	return 0;
}

int LM_SetLicenseDefaultA(const char *path)
{
	FILE *f = fopen(path, "r");
	if (!f)
		return 0;
	fclose(f);
	free(licence);
	licence = strdup(path);
	return 1;
}

int LM_IsFeatureA(const char *feature)
{
	char line[4096];
	int found = 0;
	FILE *f = licence ? fopen(licence, "r") : NULL;
	if (!f)
		return 0;
	while (!found && fgets(line, sizeof line, f))
	{
		line[strcspn(line, "\r\n")] = 0;
		found = !strcmp(line, feature);
	}
	fclose(f);
	return found;
}

int LM_IsLicensedA(const char *feature, const char *version)
{
	return 0;
}

int LM_GetLicenseCountA(const char *feature, const char *version)
{
	return 0;
}
