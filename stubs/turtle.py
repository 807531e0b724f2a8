#!/usr/bin/env python3
"""Stand-in for the TURTLE flash trigger, the device at the other end of the serial port.

Makes a pseudo-terminal and links it where SerialPort.GetPortNames finds it (/dev/ttyUSB0, or the
path given as the first argument). It takes the wake newline that Connect sends, and for the
Download command "2" reads the model line, the 250-byte settings block and the closing newline,
prints the settings decoded from them and answers with the configured system: the model line.
"""
import os, signal, sys, tty

link = sys.argv[1] if len(sys.argv) > 1 else '/dev/ttyUSB0'
master, slave = os.openpty()
tty.setraw(slave)
if os.path.lexists(link):
    os.remove(link)
os.symlink(os.ttyname(slave), link)
signal.signal(signal.SIGTERM, lambda *_: sys.exit())
print(f'TURTLE stand-in on {link}', flush=True)


def read(count):
    data = b''
    while len(data) < count:
        data += os.read(master, count - len(data))
    return data


def read_line():
    data = b''
    while not data.endswith(b'\n'):
        data += read(1)
    return data[:-1].decode('latin-1')


try:
    while True:
        command = read_line()
        if command == '':
            print('woken by the wake newline', flush=True)
        elif command == '2':
            model = read_line()
            block = read(250)
            read_line()
            values = [block[i] << 8 | block[i + 1] for i in range(0, 250, 2)]
            timing = values[11:]
            while timing and timing[-1] == 0:
                timing.pop()
            print(f'model line: {model!r}')
            print('header values:', *values[:10])
            print(f'repeat count: {block[13]}  power: {block[15]}  mode: {block[17]}')
            print(f'timing entries 1..{len(timing)}:', *timing, flush=True)
            os.write(master, model.encode('latin-1'))
        else:
            print(f'not a command of the stand-in: {command!r}', flush=True)
except KeyboardInterrupt:
    pass
finally:
    os.remove(link)
