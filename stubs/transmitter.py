#!/usr/bin/env python3
"""Stand-in HART transmitter (not the real device): a pressure or temperature board that answers
the program's requests on standard input and output, which transmitter.sh joins to a
pseudo-terminal. Its settings live in memory, so every write shows in a later read; the measured
value, percent and loop current are computed from them."""
import argparse
import binascii
import math
import os
import struct

PRESSURE, THERMO_RESISTOR, THERMOPAIR = 0, 1, 2
MANUFACTURER, DEVICE_TYPE = 0x3E, 0x0A
NOT_IMPLEMENTED = 64


def f32(value):
    return struct.pack('>f', value)


def checksum(data):
    result = 0
    for b in data:
        result ^= b
    return result


class Transmitter:
    def __init__(self, board, firmware, address, device_id):
        self.board, self.firmware, self.address, self.device_id = board, firmware, address, device_id
        self.loop_mode = 1 if address == 0 else 0
        self.factory_reset()

    def factory_reset(self):
        pressure = self.board == PRESSURE
        self.raw = 40.0 if pressure else 25.0
        self.unit = 0x0C if pressure else 0x20
        self.sensor_limits = (0.0, 250.0) if pressure else (-200.0, 850.0)
        self.lower, self.upper = 0.0, 100.0
        self.gain, self.offset, self.zero = 1.0, 0.0, 0.0
        self.low_point, self.high_point = (0.0, 0.0), (1.0, 1.0)
        self.damping, self.transfer, self.cutoff = 1.0, 0, 0
        old = self.firmware < 3
        self.sensor_type = {PRESSURE: 0, THERMO_RESISTOR: 1 if old else 2, THERMOPAIR: 13 if old else 16}[self.board]
        self.assembly = 0
        self.fixed = None

    def value(self):
        return self.raw * self.gain + self.offset - self.zero

    def percent(self):
        span = self.upper - self.lower
        return (self.value() - self.lower) / span * 100.0 if span else 0.0

    def current(self):
        if self.fixed is not None:
            return 4.0 + 16.0 * self.fixed / 100.0
        p = min(max(self.percent(), 0.0), 100.0)
        if self.transfer in (1, 0xF1):
            p = 0.0 if p < self.cutoff else math.sqrt(p / 100.0) * 100.0
        if self.transfer in (0xF0, 0xF1):
            p = 100.0 - p
        return 4.0 + 16.0 * p / 100.0

    def adjust(self):
        (r_lo, e_lo), (r_hi, e_hi) = self.low_point, self.high_point
        if r_hi != r_lo:
            self.gain = (e_hi - e_lo) / (r_hi - r_lo)
            self.offset = e_lo - r_lo * self.gain

    def settings_crc(self):
        data = struct.pack('>BfffffBBBI', self.unit, self.lower, self.upper, self.gain, self.offset, self.damping,
                           self.transfer, self.cutoff, self.sensor_type, self.assembly)
        return struct.pack('>H', binascii.crc_hqx(data, 0xFFFF))

    def command(self, cmd, data):
        """Returns the reply payload, or None for a command the board does not implement."""
        d = bytes(data) + bytes(14)
        if cmd == 0:
            return bytes([254, MANUFACTURER, DEVICE_TYPE, 5, 5, 1, self.firmware, 2 << 3, 0]) + \
                self.device_id.to_bytes(3, 'big')
        if cmd == 132:
            return bytes([self.board, 0])
        if cmd == 1:
            return bytes([self.unit]) + f32(self.value())
        if cmd == 2:
            return f32(self.current()) + f32(self.percent())
        if cmd == 14:
            return bytes(3) + bytes([self.unit]) + f32(self.sensor_limits[1]) + f32(self.sensor_limits[0]) + f32(1.0)
        if cmd == 15:
            return bytes([0, self.transfer, self.unit]) + f32(self.upper) + f32(self.lower) + f32(self.damping) + \
                bytes([0, 250, 0])
        if cmd == 16:
            return self.assembly.to_bytes(3, 'big')
        if cmd == 7:
            return bytes([self.address, self.loop_mode])
        if cmd in (200, 201):
            if d[0] == 1:
                if cmd == 200:
                    self.sensor_type = d[1]
                else:
                    self.cutoff = d[1]
            return bytes([self.sensor_type if cmd == 200 else self.cutoff])
        if cmd == 128:
            return self.settings_crc()
        if cmd == 129:
            return bytes([d[2]]) + struct.pack('<f', self.raw)
        if cmd == 34:
            self.damping = struct.unpack('>f', d[0:4])[0]
        elif cmd == 35:
            self.unit = d[0]
            self.upper, self.lower = struct.unpack('>ff', d[1:9])
        elif cmd == 36:
            self.upper = self.value()
        elif cmd == 37:
            self.lower = self.value()
        elif cmd == 47:
            self.transfer = d[0]
        elif cmd == 19:
            self.assembly = int.from_bytes(d[0:3], 'big')
        elif cmd == 6:
            self.address, self.loop_mode = d[0], d[1]
        elif cmd == 52:
            self.zero += self.value()
        elif cmd == 130:
            self.offset, self.gain = struct.unpack('<ff', d[2:10])
            self.low_point, self.high_point = (0.0, 0.0), (1.0, 1.0)
        elif cmd == 131:
            self.fixed = (d[1] - 5) * 25.0 if 5 <= d[1] <= 9 else None
        elif cmd in (202, 203):
            point = struct.unpack('>ff', d[0:8])
            if cmd == 202:
                self.low_point = point
            else:
                self.high_point = point
            self.adjust()
        elif cmd == 206:
            self.factory_reset()
        else:
            return None
        return bytes(data)

    def addressed(self, start, address):
        if start == 0x02:
            return address[0] & 0x3F == self.address
        return bytes([address[0] & 0x3F]) + address[1:] == \
            bytes([MANUFACTURER & 0x3F, DEVICE_TYPE]) + self.device_id.to_bytes(3, 'big')

    def reply(self, frame):
        start = frame[0]
        size = 5 if start == 0x82 else 1
        address, cmd, count = frame[1:1 + size], frame[1 + size], frame[2 + size]
        if not self.addressed(start, address):
            return None
        payload = self.command(cmd, frame[3 + size:3 + size + count])
        status = bytes([0, 0]) if payload is not None else bytes([NOT_IMPLEMENTED, 0])
        body = bytes([start | 0x04]) + bytes(address) + bytes([cmd, len(status) + len(payload or b'')]) + \
            status + (payload or b'')
        return b'\xff' * 5 + body + bytes([checksum(body)])


def frames(read):
    """Yields each request frame with a correct checksum: start byte after a preamble byte, address,
    command, byte count, data and checksum."""
    buf = bytearray()
    while True:
        chunk = read()
        if not chunk:
            return
        buf += chunk
        while True:
            i = next((i for i in range(1, len(buf)) if buf[i] in (0x02, 0x82) and buf[i - 1] == 0xFF), None)
            if i is None:
                del buf[:-1]
                break
            header = i + (6 if buf[i] == 0x82 else 2) + 2
            if len(buf) < header or len(buf) < header + buf[header - 1] + 1:
                del buf[:i - 1]
                break
            end = header + buf[header - 1] + 1
            frame = bytes(buf[i:end])
            del buf[:end]
            if checksum(frame[:-1]) == frame[-1]:
                yield frame


def main():
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument('--board', type=int, choices=(PRESSURE, THERMO_RESISTOR, THERMOPAIR), default=PRESSURE,
                        help='0 pressure, 1 resistance thermometer, 2 thermocouple')
    parser.add_argument('--firmware', type=int, default=6, help='software revision')
    parser.add_argument('--address', type=int, default=0, help='polling address')
    parser.add_argument('--id', type=lambda text: int(text, 0), default=0x012345, help='device ID (3 bytes)')
    args = parser.parse_args()
    transmitter = Transmitter(args.board, args.firmware, args.address, args.id)
    for frame in frames(lambda: os.read(0, 256)):
        answer = transmitter.reply(frame)
        if answer:
            os.write(1, answer)


if __name__ == '__main__':
    main()
