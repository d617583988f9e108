#!/usr/bin/env python3
"""Stand-in GSM modem (a device): a pseudo-terminal linked as the /dev/ttyUSB<n> given, answering the
AT commands (GSM 07.05/07.07, SMS in text mode) that GSMNet and GSMNetDemo send.
Inbox file: a message a line, number<TAB>7bit|ucs2<TAB>time<TAB>text; unread until read.
Outbox file: each sent message is appended as number<TAB>7bit|ucs2<TAB>text."""
import argparse
import os
import pty
import re
import signal
import sys
import tty

args = argparse.ArgumentParser()
args.add_argument('link')
args.add_argument('--pin', help='SIM PIN asked for by AT+CPIN?')
args.add_argument('--creg', type=int, default=1, help='+CREG stat')
args.add_argument('--csq', type=int, default=20, help='+CSQ rssi')
args.add_argument('--inbox')
args.add_argument('--outbox', default=os.devnull)
a = args.parse_args()

inbox = {}
if a.inbox:
    with open(a.inbox, encoding='utf-8') as f:
        for line in filter(str.strip, f):
            number, coding, time, text = line.rstrip('\n').split('\t', 3)
            inbox[len(inbox) + 1] = dict(number=number, ucs2=coding.lower() == 'ucs2', time=time, text=text, unread=True)
state = dict(echo=True, pin=a.pin, fun=1, gatt=0, dcs=0, mr=0, to=None)


def message(head, i, m):
    """A stored message's header line and its text (UCS2 as hex), as +CMGL or +CMGR shows them."""
    stat = '"REC UNREAD"' if m['unread'] else '"REC READ"'
    m['unread'] = False
    fields = '%s,"%s",,"%s"' % (stat, m['number'], m['time'])
    data = m['text'].encode('utf-16-be').hex().upper() if m['ucs2'] else m['text']
    if head == '+CMGL':
        return '+CMGL: %d,%s,145,%d\r\n%s' % (i, fields, len(m['text']), data)
    return '+CMGR: %s,145,4,0,%d,"+000",145,%d\r\n%s' % (fields, 8 if m['ucs2'] else 0, len(m['text']), data)


def answer(cmd):
    """The answer lines to one command line, the last one its final result."""
    u = cmd.upper()
    if u in ('AT', 'ATE0', 'ATE1', 'AT+CMGF=1', 'AT+CSCS="IRA"', 'AT+CSDH=1') or u.startswith('AT+CGDCONT='):
        if u.startswith('ATE'):
            state['echo'] = u == 'ATE1'
        return ['OK']
    if u == 'ATI':
        return ['GSMNet stand-in modem', 'OK']
    if u == 'AT+CPIN?':
        return ['+CPIN: ' + ('SIM PIN' if state['pin'] else 'READY'), 'OK']
    m = re.fullmatch(r'AT\+CPIN="?(\d+)"?', u)
    if m:
        if not state['pin'] or m[1] != state['pin']:
            return ['+CME ERROR: 16']
        state['pin'] = None
        return ['OK']
    if u == 'AT+CREG?':
        return ['+CREG: 0,%d' % (a.creg if state['fun'] else 0), 'OK']
    if u == 'AT+CSQ':
        return ['+CSQ: %d,99' % a.csq, 'OK']
    m = re.fullmatch(r'AT\+CSMP=17,167,0,(0|8)', u)
    if m:
        state['dcs'] = int(m[1])
        return ['OK']
    m = re.fullmatch(r'AT\+CMGL="(REC UNREAD|ALL)"', u)
    if m:
        chosen = [i for i, msg in inbox.items() if msg['unread'] or m[1] == 'ALL']
        return [message('+CMGL', i, inbox[i]) for i in chosen] + ['OK']
    m = re.fullmatch(r'AT\+CMG([RD])=(\d+)', u)
    if m:
        i = int(m[2])
        if i not in inbox:
            return ['+CMS ERROR: 321']
        if m[1] == 'D':
            del inbox[i]
            return ['OK']
        return [message('+CMGR', i, inbox[i]), 'OK']
    m = re.fullmatch(r'AT\+CMGS="([^"]*)"', cmd, re.I)
    if m:
        if not re.fullmatch(r'\+?\d+', m[1]):
            return ['+CMS ERROR: 304']
        state['to'] = m[1]
        return []
    m = re.fullmatch(r'AT\+(CGATT|CFUN)(\?|=[01])', u)
    if m:
        key = m[1][1:].lower()
        if m[2] == '?':
            return ['+%s: %d' % (m[1], state[key]), 'OK']
        state[key] = int(m[2][1])
        return ['OK']
    return ['ERROR']


def sent(text):
    """Final result of the text typed after AT+CMGS, put into the outbox."""
    to, state['to'] = state['to'], None
    try:
        if state['dcs'] == 8:
            text = bytes.fromhex(text).decode('utf-16-be')
    except ValueError:
        return ['+CMS ERROR: 304']
    with open(a.outbox, 'a', encoding='utf-8') as f:
        f.write('%s\t%s\t%s\n' % (to, 'ucs2' if state['dcs'] == 8 else '7bit', text))
    state['mr'] += 1
    return ['+CMGS: %d' % state['mr'], 'OK']


def feed(data):
    """Answers each whole command line (CR or LF ends it), and the SMS text ended by Ctrl-Z."""
    replies = []
    while True:
        if state['to'] is not None:
            if b'\x1a' not in data:
                return data, replies
            text, data = data.split(b'\x1a', 1)
            replies += sent(text.decode('latin-1'))
            continue
        m = re.search(rb'[\r\n]', data)
        if not m:
            return data, replies
        line, data = data[:m.start()].decode('latin-1'), data[m.end():]
        # spaces outside quotes are ignored, as V.250 modems do
        line = '"'.join(part if i % 2 else part.replace(' ', '') for i, part in enumerate(line.split('"')))
        if line:
            replies += answer(line)
            if state['to'] is not None:
                replies.append('> ')


master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists(a.link):
    os.remove(a.link)
os.symlink(os.ttyname(slave), a.link)
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
try:
    pending = b''
    while True:
        received = os.read(master, 4096)
        if state['echo']:
            os.write(master, received)
        pending, replies = feed(pending + received)
        for reply in replies:
            os.write(master, (reply if reply == '> ' else '\r\n%s\r\n' % reply).encode('latin-1'))
finally:
    os.remove(a.link)
