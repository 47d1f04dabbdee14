#!/usr/bin/env python3
"""Stand-in for the prober hardware, for runs and tests on a machine without one.

  prober.py Alessi | LBNL [PAUSE]  answers on a pseudo-terminal linked as COM1 in this directory,
                                   sending each answer in two halves PAUSE seconds apart (0)
  prober.py Suess ADDRESS PORT     answers as the Suess control program on a TCP address and port

It keeps the prober's state (position, chuck height, settings), answers each command from it,
and prints each command with what it did. Its first line says where it listens. Asked to stop
(SIGTERM), the serial stand-in first answers the commands already written to it.
"""
import os, select, signal, socket, sys, time, tty

state = {'X': 1520, 'Y': -340, 'Z': 0, 'T': 0, 'column': 3, 'row': 2}
CONTACT_Z, SEPARATION_Z = 100, 50


def alessi(command):
    if command == 'QP D':
        return 'QP D X {X} Y {Y} Z {Z} T {T}'.format(**state), 'position read'
    if command == 'MH D':
        state.update(X=0, Y=0, T=0)
        return 'RR MH D', 'moved home'
    if command in ('MZ D C', 'MZ D S'):
        state['Z'] = CONTACT_Z if command.endswith('C') else SEPARATION_Z
        return 'RR MZ D', 'moved Z to %d' % state['Z']
    return 'ER ' + command, 'unknown command'


def lbnl(command):
    name, _, value = command.partition(' ')
    if name in (':MESsage', ':UN', ':DIES') and value:
        state[name] = value
        return 'OK', '%s set to %s' % (name, value)
    return 'ERROR', 'unknown command'


def suess(command):
    if command == 'MoveChuckSeparation':
        state['Z'] = SEPARATION_Z
        return '0: chuck at separation height %d' % state['Z'], 'chuck separated'
    if command == 'StepFirstDie':
        state.update(column=0, row=0)
        return '0: die %d %d' % (state['column'], state['row']), 'stepped to the first die'
    return '1: unknown command ' + command, 'unknown command'


def answer(handler, command):
    reply, did = handler(command)
    print('%s -> %s (%s)' % (command, reply, did))
    return reply


def serve_serial(kind, pause):
    handler, ending = (alessi, b'\n') if kind == 'Alessi' else (lbnl, b'\r')
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists('COM1'):
        os.remove('COM1')
    os.symlink(os.ttyname(slave), 'COM1')
    stop, wake = os.pipe()
    os.set_blocking(wake, False)
    signal.set_wakeup_fd(wake)
    signal.signal(signal.SIGTERM, lambda *_: None)
    print('%s prober stand-in on COM1 (%s)' % (kind, os.ttyname(slave)))
    try:
        pending = b''
        while master in select.select([master, stop], [], [])[0]:
            pending += os.read(master, 1024)
            while ending in pending:
                line, pending = pending.split(ending, 1)
                command = line.strip(b'\r\n').decode('ascii', 'replace')
                if command:
                    reply = answer(handler, command).encode('ascii') + ending
                    os.write(master, reply[:len(reply) // 2])
                    time.sleep(pause)
                    os.write(master, reply[len(reply) // 2:])
    finally:
        os.remove('COM1')


def serve_tcp(address, port):
    server = socket.create_server((address, port))
    print('Suess prober stand-in on %s:%d' % (address, port))
    while True:
        connection, _ = server.accept()
        with connection, connection.makefile('rw', newline='\n') as stream:
            for line in stream:
                stream.write(answer(suess, line.strip()) + '\n')
                stream.flush()


if __name__ == '__main__':
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    if sys.argv[1:2] == ['Suess']:
        serve_tcp(sys.argv[2], int(sys.argv[3]))
    elif sys.argv[1:2] in (['Alessi'], ['LBNL']):
        serve_serial(sys.argv[1], float((sys.argv[2:] or [0])[0]))
    else:
        sys.exit(__doc__)
