/*
 * Stand-in for MOmrComu.DLL, the driver library of the A540 optical mark (answer card) reader, which
 * 008_ReadCard/src/A540Usdk.cs calls through OmrS (send a command) and OmrG (get the reply).
 * No reader is attached here: the cards come from a deck, a text file with one card a line, written as
 * CardInfo.CreateCard reads a card after its first character: name (NameLength digits, four a Chinese
 * character as GB2312 zone/position code, '.' blank), sex (one character, if the format has it), number
 * (NumberLength characters), answers (QuestionCount characters, '.' unmarked). Which deck: the line
 * "deck=<file>" in MOmrComu.ini beside this library (a relative file is taken from this library's folder).
 * The format file named by the "S" command is not read: the deck lines already hold the card layout.
 *
 * Commands (text ending in '/'), and the two-character status that the next OmrG returns:
 *   "S <format file>/"  opens the deck from its start: "OK", or "08" (communication error) if it cannot be opened
 *   "/ "                feeds the next card: "OK", or "16" when no card is left
 *   "001 ... /"         (1001 bytes) the next OmrG writes '0' and the card's line into the same 1001 bytes
 *   "-/"                pause: "OK"
 * OmrS returns 0, or 1 for a command it does not know (its status is then "06"); OmrG returns 0.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

#define DATA_SIZE 1001

static FILE *deck;
static char card[DATA_SIZE];
static const char *status = "08";
static int data_pending;

/* the deck file named in MOmrComu.ini beside this library */
static FILE *open_deck(void)
{
    Dl_info info;
    char dir[4096] = ".", path[8192], line[4096];
    FILE *ini, *result = NULL;
    char *slash;

    if (dladdr((void *)open_deck, &info) && info.dli_fname && (slash = strrchr(info.dli_fname, '/')) != NULL)
        snprintf(dir, sizeof dir, "%.*s", (int)(slash - info.dli_fname), info.dli_fname);
    snprintf(path, sizeof path, "%s/MOmrComu.ini", dir);
    if ((ini = fopen(path, "r")) == NULL)
        return NULL;
    while (fgets(line, sizeof line, ini))
    {
        line[strcspn(line, "\r\n")] = '\0';
        if (strncmp(line, "deck=", 5) != 0 || line[5] == '\0')
            continue;
        if (line[5] == '/')
            snprintf(path, sizeof path, "%s", line + 5);
        else
            snprintf(path, sizeof path, "%s/%s", dir, line + 5);
        result = fopen(path, "r");
        break;
    }
    fclose(ini);
    return result;
}

/* the next line of the deck that is not empty */
static int next_card(void)
{
    while (deck && fgets(card, sizeof card - 1, deck))
    {
        card[strcspn(card, "\r\n")] = '\0';
        if (card[0] != '\0')
            return 1;
    }
    return 0;
}

int OmrS(unsigned char *cmd)
{
    data_pending = 0;
    if (cmd[0] == 'S' && cmd[1] == ' ')
    {
        if (deck)
            fclose(deck);
        deck = open_deck();
        status = deck ? "OK" : "08";
    }
    else if (cmd[0] == '/' && cmd[1] == ' ')
        status = !deck ? "08" : next_card() ? "OK" : "16";
    else if (cmd[0] == '0' && cmd[1] == '0' && cmd[2] == '1')
        data_pending = 1;
    else if (cmd[0] == '-' && cmd[1] == '/')
        status = "OK";
    else
    {
        status = "06";
        return 1;
    }
    return 0;
}

int OmrG(unsigned char *buf)
{
    if (data_pending)
    {
        /* the card's data: one leading character, the line, blanks to the end */
        memset(buf, ' ', DATA_SIZE);
        buf[0] = '0';
        memcpy(buf + 1, card, strlen(card));
        data_pending = 0;
    }
    else
        memcpy(buf, status, 2);
    return 0;
}
