#!/usr/bin/env python3
# Stand-in for the measurement module itself (a device; no module exists here): a small simulator that
# runs on one end of a pseudo-terminal pair (socat) while the program opens the other end as its serial
# port. It holds one flat 64 KiB memory image (byte address = the profile's register address), stores
# what is written and answers reads from it, in Modbus RTU, Calvotro RTU and the MC adapter protocol,
# as the program's 007 ModbusRTUCommunicator / CalvotroRTUCommunicator / RTUModuleScanner and
# 018 MCommunicator / AutoDetectModule build their frames (see shared notes, communication.md §3).
#
#   socat -d -d pty,raw,echo=0,link=/dev/ttyUSB9 pty,raw,echo=0,link=/tmp/ttyModule &
#   python3 module_simulator.py --port /tmp/ttyModule --address 5 --type 22 --firmware 0x0102 \
#       --interface SPI --mc-address 16 [--memory image.bin | --shared live.bin] [-v]
#
# RS485 (address --address): 0x03 read, 0x10 write, 0x06 single write (commands), 0x08 link test (echo),
# 0x11 scan (module type, firmware, number, year); silent for every other address. The variant is told
# by the CRC byte order of each request (Modbus RTU: low-order byte first; Calvotro RTU: the other
# order) unless --protocol fixes it, and the answer is given in the variant asked.
# MC adapter: service 0x10 (reset / set mode I2C1, I2C2, SPI), test 0x40, write 0x42, read 0x44; the
# module answers at its --interface and --mc-address only (an error reply otherwise, as a bus without
# that module gives).
# --shared FILE maps FILE (made 64 KiB long) as the memory itself: what the program writes shows in the
# file at once, and what another process writes into the file is what the module answers (for tests).
import argparse
import mmap
import os
import select
import sys
import time
import tty

MEMORY_SIZE = 0x10000
FRAME_GAP = 0.1  # seconds of silence after which an incomplete request is dropped

MC_SERVICE, MC_TEST, MC_WRITE, MC_READ = 0x10, 0x40, 0x42, 0x44
MC_MODES = {0x20: 'I2C1', 0x22: 'I2C2', 0x24: 'SPI'}
MC_RESET, MC_READ_VERSION, MC_READ_MODE = 0x28, 0x00, 0x2F
MC_OK, MC_UNKNOWN_MODE, MC_NO_ACK = 0x01, 0x07, 0x08


def crc16(data):
    """Modbus CRC-16 (polynomial 0xA001 reflected, initial value 0xFFFF)."""
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(body, variant):
    crc = crc16(body)
    low, high = crc & 0xFF, crc >> 8
    return bytes(body) + (bytes([low, high]) if variant == 'modbus' else bytes([high, low]))


def hexdump(data):
    return ' '.join('%02X' % b for b in data)


class Module:
    def __init__(self, opts):
        self.opts = opts
        if opts.shared:
            fd = os.open(opts.shared, os.O_RDWR | os.O_CREAT, 0o644)
            if os.fstat(fd).st_size < MEMORY_SIZE:
                os.ftruncate(fd, MEMORY_SIZE)
            self.memory = mmap.mmap(fd, MEMORY_SIZE)
            os.close(fd)
        else:
            self.memory = bytearray(MEMORY_SIZE)
        if opts.memory:
            with open(opts.memory, 'rb') as image:
                data = image.read(MEMORY_SIZE)
            self.memory[0:len(data)] = data
        self.last_variant = 'calvotro' if opts.protocol == 'calvotro' else 'modbus'
        self.mc_mode = opts.interface  # the mode the adapter was last set to (None after a reset)

    def log(self, text):
        if self.opts.verbose:
            sys.stderr.write(text + '\n')
            sys.stderr.flush()

    # ---- request framing: returns (length, handler) for a whole request, 'need' or None ----

    def rtu_frame(self, buf):
        if self.opts.protocol == 'mc':
            return None
        if len(buf) < 2:
            return 'need'
        function = buf[1]
        if function in (0x03, 0x06, 0x08):
            length = 8
        elif function == 0x11:
            length = 4
        elif function == 0x10:
            if len(buf) < 7:
                return 'need'
            length = 9 + buf[6]
        else:
            return None
        if len(buf) < length:
            return 'need'
        frame = buf[:length]
        crc = crc16(frame[:-2])
        modbus = frame[-2] == crc & 0xFF and frame[-1] == crc >> 8
        calvotro = frame[-2] == crc >> 8 and frame[-1] == crc & 0xFF
        if self.opts.protocol in ('modbus', 'calvotro'):
            variant = self.opts.protocol if {'modbus': modbus, 'calvotro': calvotro}[self.opts.protocol] else None
        elif modbus and calvotro:
            variant = self.last_variant
        else:
            variant = 'modbus' if modbus else 'calvotro' if calvotro else None
        if variant is None:
            return None
        self.last_variant = variant
        return length, lambda: self.rtu(frame, variant)

    def mc_two_byte_address(self):
        return (self.mc_mode or self.opts.interface) != 'I2C1'

    def mc_frame(self, buf):
        if self.opts.protocol not in ('auto', 'mc') or not buf:
            return None
        code = buf[0]
        if code in (MC_SERVICE, MC_TEST):
            length = 3
        elif code in (MC_READ, MC_WRITE):
            header = 5 if self.mc_two_byte_address() else 4
            if len(buf) < header:
                return 'need'
            length = header + 1 + (buf[header - 1] if code == MC_WRITE else 0)
        else:
            return None
        if len(buf) < length:
            return 'need'
        frame = buf[:length]
        return length, lambda: self.mc(frame)

    def handle(self, buf):
        """Answers the request at the start of buf; returns the number of bytes used, 0 while the
        request is incomplete, -1 when buf holds no request this module understands."""
        rtu = self.rtu_frame(buf)
        mc = self.mc_frame(buf)
        for found in (rtu, mc):
            if isinstance(found, tuple):
                length, answer = found
                reply = answer()
                self.log('<- %s\n-> %s' % (hexdump(buf[:length]), hexdump(reply) if reply else '(silent)'))
                if reply:
                    os.write(self.fd, reply)
                return length
        return 0 if 'need' in (rtu, mc) else -1

    # ---- RS485: Modbus RTU and Calvotro RTU ----

    def rtu(self, frame, variant):
        address, function = frame[0], frame[1]
        if address != self.opts.address:
            return None

        def exception(code):
            return with_crc([address, function | 0x80, code], variant)

        if function == 0x08:
            return bytes(frame)
        if function == 0x11:
            fields = [self.opts.firmware, self.opts.number, self.opts.year]
            body = [address, 0x11, 8, self.opts.type & 0xFF, 0xFF]
            for value in fields:
                body += [value & 0xFF, value >> 8 & 0xFF] if variant == 'modbus' else [value >> 8 & 0xFF, value & 0xFF]
            return with_crc(body, variant)
        start = frame[2] << 8 | frame[3]
        if function == 0x03:
            quantity = frame[4] << 8 | frame[5]
            # Modbus RTU counts 16-bit words, Calvotro RTU counts bytes (an odd count is answered
            # with one more byte, so the data stays whole words).
            count = 2 * quantity if variant == 'modbus' else quantity + (quantity & 1)
            if count > 250:
                return exception(0x03)
            if start + count > MEMORY_SIZE:
                return exception(0x02)
            data = bytes(self.memory[start:start + count])
            if variant == 'modbus':
                data = bytes(data[i + j] for i in range(0, count, 2) for j in (1, 0))
            return with_crc(bytes([address, 0x03, count]) + data, variant)
        if function == 0x10:
            data = frame[7:-2]
            if start + len(data) > MEMORY_SIZE or (variant == 'modbus' and len(data) % 2):
                return exception(0x02)
            if variant == 'modbus':  # each word is sent high byte first, memory holds it low byte first
                data = bytes(data[i + j] for i in range(0, len(data), 2) for j in (1, 0))
            self.memory[start:start + len(data)] = data
            return with_crc(frame[:6], variant)
        if function == 0x06:
            if start + 2 > MEMORY_SIZE:
                return exception(0x02)
            # One 16-bit register, value high byte first on the wire, kept low byte first.
            self.memory[start:start + 2] = bytes([frame[5], frame[4]])
            return bytes(frame)
        return exception(0x01)

    # ---- MC adapter ----

    def mc(self, frame):
        code = frame[0]
        if code == MC_SERVICE:
            operation = frame[1]
            if operation in MC_MODES:
                self.mc_mode = MC_MODES[operation]
            elif operation == MC_RESET:
                self.mc_mode = None
            elif operation == MC_READ_VERSION:
                return bytes([MC_SERVICE, operation, MC_OK, self.opts.firmware & 0xFF])
            elif operation == MC_READ_MODE:
                modes = dict((name, op) for op, name in MC_MODES.items())
                return bytes([MC_SERVICE, operation, MC_OK, modes.get(self.mc_mode, 0)])
            else:
                return bytes([MC_SERVICE | 0x80, operation, MC_UNKNOWN_MODE, 0])
            return bytes([MC_SERVICE, operation, MC_OK, 0])
        module = frame[1]
        present = self.mc_mode == self.opts.interface and module == self.opts.mc_address
        if code == MC_TEST:
            if present:
                return bytes([MC_TEST, module, MC_OK, 0])
            return bytes([MC_TEST | 0x80, module, MC_NO_ACK, 0])
        two = self.mc_two_byte_address()
        header = frame[:5 if two else 4]
        start = (frame[2] << 8 | frame[3]) if two else frame[2]
        length = header[-1]
        if not present or start + length > MEMORY_SIZE:
            return bytes([code | 0x80]) + bytes(header[1:])
        if code == MC_READ:
            return bytes(header) + bytes(self.memory[start:start + length]) + b'\x00'
        self.memory[start:start + length] = bytes(frame[len(header):len(header) + length])
        return bytes(header) + b'\x00\x00\x00'

    # ---- the port ----

    def run(self):
        self.fd = os.open(self.opts.port, os.O_RDWR | os.O_NOCTTY)
        tty.setraw(self.fd)
        print('module simulator on %s' % self.opts.port, flush=True)
        buf = bytearray()
        last = time.monotonic()
        while True:
            ready, _, _ = select.select([self.fd], [], [], FRAME_GAP)
            if ready:
                try:
                    chunk = os.read(self.fd, 4096)
                except OSError:
                    chunk = b''
                if not chunk:
                    time.sleep(0.05)  # the other end is closed for now
                    continue
                buf += chunk
                last = time.monotonic()
            elif buf and time.monotonic() - last >= FRAME_GAP:
                self.log('<- %s\n-> (dropped: incomplete)' % hexdump(buf))
                del buf[:]
            while buf:
                used = self.handle(buf)
                if used == 0:
                    break
                if used < 0:
                    self.log('<- %s\n-> (dropped: not a request)' % hexdump(buf))
                    used = len(buf)
                del buf[:used]


def number(text):
    return int(text, 0)


def main():
    parser = argparse.ArgumentParser(description='Module simulator (device stand-in) on a pty.')
    parser.add_argument('--port', required=True, help='the pty (socat link) this module sits on')
    parser.add_argument('--address', type=number, default=1, help='RS485 address (1..255)')
    parser.add_argument('--type', type=number, default=22, help='module type reported by the scan (22 = MK22)')
    parser.add_argument('--firmware', type=number, default=0x0100, help='firmware version reported by the scan')
    parser.add_argument('--number', type=number, default=0xFFFF, help='module number (65535 = not available)')
    parser.add_argument('--year', type=number, default=0, help='year of make, two digits (0 = not available)')
    parser.add_argument('--interface', choices=['SPI', 'I2C1', 'I2C2'], default='SPI', help='MC adapter bus')
    parser.add_argument('--mc-address', type=lambda text: int(text, 16), default=0x16,
                        help='module address on the MC bus, hex as in the profile (e.g. 16)')
    parser.add_argument('--protocol', choices=['auto', 'modbus', 'calvotro', 'mc'], default='auto',
                        help='answer only this protocol (auto: all; RTU variant told by CRC order)')
    parser.add_argument('--memory', help='binary file loaded into memory at start (from address 0)')
    parser.add_argument('--shared', help='file mapped as the live memory image (shared with other processes)')
    parser.add_argument('-v', '--verbose', action='store_true', help='log requests and answers to stderr')
    Module(parser.parse_args()).run()


if __name__ == '__main__':
    main()
