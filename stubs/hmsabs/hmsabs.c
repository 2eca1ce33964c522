/*
 * Stand-in for HMSABS.DLL, the driver of the AnyBus DeviceNet card (a device): only the functions
 * AnyBusPCI calls. The card's dual-port memory is a file that the controller stand-in
 * (stubs/ComposerController, DualPortMemory.cs) serves as the device on the bus: $COMPOSER_DPM, else
 * /tmp/composer-dpm. Bytes 0..119 are the in-area (the host writes), 120..239 the out-area (the
 * device writes). The card accepts the mails AnyBusPCI.Open sends (type 1 commands 1 to 3, type 2
 * command 0xA): each reply is the mail as sent; any other mail comes back with the error bit.
 * Nortadex.Composer.Commands.dll.config maps HMSABS.DLL to this library for Mono.
 */
#include <fcntl.h>
#include <stdlib.h>
#include <unistd.h>

#define AREA 120                    /* bytes in each area (BechoffPCI's ioBufferSize; guess for this card) */
#define MB_ERROR 0x8000             /* ABS_MB_ERROR */
#define MB_INVALID_COMMAND 0x0200   /* ABS_MB_INVALID_COMMAND */

enum { TP_ERR_NONE = 0, TP_ERR_OTHER = 1, TP_ERR_OPEN = 7, ABS_ERR_TIMEOUT = 0x1001, ABS_ERR_PARAMETER = 0x1002 };

typedef struct {                    /* ABS_MailboxType, 288 bytes */
    unsigned short iId, iInfo, iCommand, iDataSize, iFrameCount, iFrameNo, iOffsetHi, iOffsetLo;
    unsigned short aiExtended[8];
    unsigned char abData[256];
} Mailbox;

typedef struct {
    int fd;                         /* the dual-port memory file */
    int waiting;                    /* a reply mail is waiting */
    Mailbox reply;
} Path;

int ABS_UserSelectPath(unsigned int *path_id, Path **path)
{
    const char *file = getenv("COMPOSER_DPM");
    int fd = open(file ? file : "/tmp/composer-dpm", O_RDWR | O_CREAT, 0666);
    if (fd < 0)
        return TP_ERR_OPEN;
    if (lseek(fd, 0, SEEK_END) < 2 * AREA && ftruncate(fd, 2 * AREA) != 0)
        return TP_ERR_OPEN;
    *path = calloc(1, sizeof(Path));
    (*path)->fd = fd;
    *path_id = 0;
    return TP_ERR_NONE;
}

/* A module reset clears both areas and drops a reply not yet taken. */
int ABS_Reset(Path *path, unsigned char type, unsigned short timeout)
{
    unsigned char zero[2 * AREA] = { 0 };
    path->waiting = 0;
    return pwrite(path->fd, zero, sizeof zero, 0) == sizeof zero ? TP_ERR_NONE : TP_ERR_OTHER;
}

int ABS_SendMail(Path *path, Mailbox *mail, unsigned short timeout)
{
    int type = mail->iInfo & 0xFF;
    path->reply = *mail;
    if (!((type == 1 && mail->iCommand >= 1 && mail->iCommand <= 3) || (type == 2 && mail->iCommand == 0xA)))
        path->reply.iInfo |= MB_ERROR | MB_INVALID_COMMAND;
    path->waiting = 1;
    return TP_ERR_NONE;
}

int ABS_ReceiveMail(Path *path, Mailbox *mail, unsigned short timeout)
{
    if (!path->waiting)
        return ABS_ERR_TIMEOUT;
    *mail = path->reply;
    path->waiting = 0;
    return TP_ERR_NONE;
}

int ABS_WriteInArea(Path *path, unsigned short offset, const unsigned char *data, unsigned short amount,
                    unsigned short timeout)
{
    if (offset + amount > AREA)
        return ABS_ERR_PARAMETER;
    return pwrite(path->fd, data, amount, offset) == amount ? TP_ERR_NONE : TP_ERR_OTHER;
}

int ABS_ReadOutArea(Path *path, unsigned short offset, unsigned char *data, unsigned short amount,
                    unsigned short timeout)
{
    if (offset + amount > AREA)
        return ABS_ERR_PARAMETER;
    return pread(path->fd, data, amount, AREA + offset) == amount ? TP_ERR_NONE : TP_ERR_OTHER;
}
