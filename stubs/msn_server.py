#!/usr/bin/env python3
"""Stand-in for the messenger sign-in and chat service that stubs/DotMSN talks to.

It accepts one account (--account NAME:PASSWORD), lists the --contact names to the client, and
prints every command the client sends (and the text of each MSG). Each line typed on stdin as
"contact: text" is sent to the signed-in client: JOI first for a contact new to this session,
then MSG. Lines end with CRLF, UTF-8; a MSG line carries the byte count of the text after it.
"""
import argparse
import socket
import sys
import threading

client = {'conn': None, 'joined': set()}
lock = threading.Lock()


def send(conn, line, body=b''):
    conn.sendall(line.encode('utf-8') + b'\r\n' + body)


def serve(conn, account, contacts):
    reader = conn.makefile('rb')
    for raw in reader:
        line = raw.decode('utf-8').rstrip('\r\n')
        print(line, flush=True)
        words = line.split(' ')
        if words[0] == 'USR':
            if ' '.join(words[1:]) != account.replace(':', ' ', 1):
                send(conn, 'USR FAIL')
                break
            with lock:
                client['conn'], client['joined'] = conn, set()
            send(conn, 'USR OK')
        elif words[0] == 'SYN':
            for contact in contacts:
                send(conn, 'LST ' + contact)
            send(conn, 'SYN END')
        elif words[0] == 'MSG':
            print(reader.read(int(words[2])).decode('utf-8'), flush=True)
        elif words[0] == 'OUT':
            break
    with lock:
        if client['conn'] is conn:
            client['conn'] = None
    conn.close()


def type_messages():
    for line in sys.stdin:
        contact, _, text = line.rstrip('\n').partition(': ')
        with lock:
            conn = client['conn']
            if conn is None:
                print('no client signed in', flush=True)
                continue
            if contact not in client['joined']:
                client['joined'].add(contact)
                send(conn, 'JOI ' + contact)
            body = text.encode('utf-8')
            send(conn, 'MSG %s %d' % (contact, len(body)), body)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--port', type=int, default=1863)
    parser.add_argument('--account', required=True, help='NAME:PASSWORD, the only login accepted')
    parser.add_argument('--contact', action='append', default=[], help='a contact name (repeatable)')
    args = parser.parse_args()
    listener = socket.create_server(('127.0.0.1', args.port))
    print('listening on 127.0.0.1:%d' % args.port, flush=True)
    threading.Thread(target=type_messages, daemon=True).start()
    while True:
        conn, _ = listener.accept()
        threading.Thread(target=serve, args=(conn, args.account, args.contact), daemon=True).start()


if __name__ == '__main__':
    main()
