/* Stand-in for VSeries.dll, the Bioscrypt (MorphoAccess / V-Series) SecureAdmin reader library: a plain stand-in.
 * It answers the calls of the Companion's enrollment (open, unit type and information, auto finger detect,
 * start/finish enrollment, template type and finger, image, close) as a V-Station reached over TCP/IP or a
 * serial port would: one finger is "placed" on every enrollment and gives a 348 byte template and a grey image. */
#include <string.h>
#include <stdint.h>

typedef struct { int product; int comparison; } BII_Unit_Type;
typedef struct { int sensor; } BII_Sensor_Param;
typedef struct { int storedState; int currentState; } BII_Auto_Fdetect;
typedef struct { int bitsPerPixel; int nxPix; int nyPix; unsigned char *pImage; } BII_Raw_Image;
typedef struct { char mask[20]; char majorVersion[20]; char minorVersion[20]; char kernelVesion[20]; char fpgaVersion[20]; char lcdVersion[20]; } BII_Version_Info;
typedef struct {
    BII_Unit_Type unitType;
    char serialNumber[80];
    BII_Version_Info versionInfo;
    int extendedWiegandIdMode;
    int veriSeriesPortProtocol;
    unsigned int unitTemplateFormat;
    int userRecordOption;
    int noOfTemplates;
    int maxTemplates;
    BII_Sensor_Param sensorParam;
    int dhcpMode;
    unsigned char ethernetMacAddress[6];
    unsigned char wlanMacAddress[6];
} BII_Unit_Info;

/* The Companion numbers ProductType.V_Station_Base_UPEK as 26 (SecureAdmin/Types.cs). */
#define PRODUCT_V_STATION_BASE_UPEK 26
#define TEMPLATE_SIZE 348
#define ERR_NO_UNIT (-1)

typedef struct { int open; int afd; int enrolling; unsigned int templateId; } Unit;
static Unit unit;

static intptr_t open_unit(int *err)
{
    memset(&unit, 0, sizeof unit);
    unit.open = 1;
    unit.afd = 1;
    *err = 0;
    return (intptr_t)&unit;
}

static int valid(intptr_t h) { return h == (intptr_t)&unit && unit.open; }

intptr_t BII_Open_TCPIP_Unit_MT(const char *host, unsigned short port, int timeout, int *err)
{
    if (host == 0 || host[0] == 0) { *err = ERR_NO_UNIT; return 0; }
    return open_unit(err);
}

intptr_t BII_Open_COM_Unit_MT(int commport, int netId, int *err)
{
    if (commport <= 0) { *err = ERR_NO_UNIT; return 0; }
    return open_unit(err);
}

int BII_Set_Baud_Rate_MT(intptr_t h, int rate) { return valid(h) ? 1 : ERR_NO_UNIT; }
int BII_Status_MT(intptr_t h) { return valid(h) ? 1 : ERR_NO_UNIT; }
int BII_Close_Unit_MT(intptr_t h) { if (!valid(h)) return ERR_NO_UNIT; unit.open = 0; return 1; }

int BII_Get_Unit_Type_MT(intptr_t h, BII_Unit_Type *type)
{
    if (!valid(h)) return ERR_NO_UNIT;
    type->product = PRODUCT_V_STATION_BASE_UPEK;
    type->comparison = 1;
    return 1;
}

int BII_Get_Finger_Data_Format_MT(intptr_t h) { return valid(h) ? 1 : ERR_NO_UNIT; }
int BII_Set_Finger_Data_Format_MT(intptr_t h, int format, int burSearchType, int async) { return valid(h) ? 1 : ERR_NO_UNIT; }

int BII_Get_Sensor_ParametersEx_MT(intptr_t h, int revision, BII_Sensor_Param *param)
{
    if (!valid(h)) return ERR_NO_UNIT;
    param->sensor = 0;
    return 1;
}

int BII_Get_Unit_Information_MT(intptr_t h, const char *ipAddress, BII_Unit_Info *info)
{
    if (!valid(h)) return ERR_NO_UNIT;
    memset(info, 0, sizeof *info);
    BII_Get_Unit_Type_MT(h, &info->unitType);
    strcpy(info->serialNumber, "STANDIN-0001");
    strcpy(info->versionInfo.mask, "3.54.2");
    strcpy(info->versionInfo.majorVersion, "3");
    strcpy(info->versionInfo.minorVersion, "54");
    info->maxTemplates = 200;
    return 1;
}

int BII_Get_Auto_Finger_Detect_State_MT(intptr_t h, BII_Auto_Fdetect *state)
{
    if (!valid(h)) return ERR_NO_UNIT;
    state->storedState = unit.afd;
    state->currentState = unit.afd;
    return 1;
}

int BII_Set_Auto_Finger_Detect_MT(intptr_t h, int afdState, int async)
{
    if (!valid(h)) return ERR_NO_UNIT;
    unit.afd = afdState;
    return 1;
}

int BII_Start_Enrollment_MT(intptr_t h, unsigned int templateId, int transferImage)
{
    if (!valid(h)) return ERR_NO_UNIT;
    unit.enrolling = 1;
    unit.templateId = templateId;
    return 1;
}

int BII_Start_Enrollment_With_Bin_MT(intptr_t h, unsigned int templateId, int bin, int transferImage)
{
    return BII_Start_Enrollment_MT(h, templateId, transferImage);
}

int BII_Finish_Enrollment_MT(intptr_t h, unsigned char *tmpl, BII_Raw_Image *image, int *quality, int *content, int imageTransfer)
{
    int i;
    if (!valid(h) || !unit.enrolling) return ERR_NO_UNIT;
    unit.enrolling = 0;
    for (i = 0; i < TEMPLATE_SIZE; i++) tmpl[i] = (unsigned char)(i * 7 + unit.templateId);
    if (image->pImage)
        for (i = 0; i < image->nxPix * image->nyPix; i++) image->pImage[i] = (unsigned char)(i % image->nxPix * 255 / image->nxPix);
    *quality = 80;
    *content = (35 << 16) | 70; /* minutiae in the high word, content in the low word */
    return 1;
}

int BII_Finish_Enrollment_With_Bin_MT(intptr_t h, unsigned char *tmpl, BII_Raw_Image *image, int *quality, int *content, int imageTransfer)
{
    return BII_Finish_Enrollment_MT(h, tmpl, image, quality, content, imageTransfer);
}

int BII_UR_Is_Valid_MT(const unsigned char *ur) { return 0; }
int BII_TEM_Get_Type_MT(const unsigned char *tmpl) { return 1; /* OneToOneTemplate */ }
int BII_TEM_Set_Finger_MT(unsigned char *tmpl, unsigned char finger) { tmpl[TEMPLATE_SIZE - 1] = finger; return 1; }

int BII_Uncompress_User_Record_MT(const unsigned char *tmpl, int which, int reserved, int *x, int *y, unsigned char *image)
{
    return 0; /* not a user record */
}

int BII_Uncompress_MT(const unsigned char *tmpl, unsigned char *image)
{
    int i;
    for (i = 0; i < 96 * 96; i++) image[i] = tmpl[i % TEMPLATE_SIZE];
    return 1;
}
