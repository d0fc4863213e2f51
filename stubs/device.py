#!/usr/bin/env python3
"""Stand-in for the hand-held diagnostic device (hardware), not part of the program.

Opens a pseudo-terminal, links its slave at --link (/dev/ttyUSB<n>, so SerialPort.GetPortNames
lists it) and answers CustomSerialPort's frames on the master side:
  host to device: 55 AA idx lenH lenL cmdH cmdL [addr(4) len(2) data] xor
  device to host: AA 55 idx lenH lenL cmdH cmdL payload xor   (idx echoed)
A frame whose XOR is wrong gets no answer. The MCU and SPI flash images it is sent are kept
and summed from what was stored; with --store DIR they are also written to DIR/mcu.bin and
DIR/flash.bin, and each frame's command, address and data length to DIR/frames.log.
--mute and --bad-mcu-byte make it a faulty device: one that leaves commands unanswered, one
whose MCU keeps a byte wrong (so its sum no longer matches the image it was sent).
"""
import argparse
import os
import signal
import sys
import tty

parser = argparse.ArgumentParser()
parser.add_argument("--link", default="/dev/ttyUSB7")
parser.add_argument("--identity", default="YH-CT200-GD32F303RCT6-M8-320240P-EN-1.0-1.0-241115",
                    help="brand-type-mcu-spiflash-lcd-lang-hw-sw-yymmdd")
parser.add_argument("--flash-size", type=int, default=8 * 1024 * 1024)
parser.add_argument("--store")
parser.add_argument("--mute", nargs="+", default=[], help="commands (hex) left unanswered, as by a device that stopped answering")
parser.add_argument("--bad-mcu-byte", type=int, help="MCU address stored with its lowest bit flipped (a failing cell)")
args = parser.parse_args()

# The identity as the device sends it: padded with '-' and '&' to over 48 characters.
identity = (args.identity + "-").ljust(64, "&").encode()


def xor(data):
    value = 0
    for byte in data:
        value ^= byte
    return value


memory = {"mcu": bytearray(), "flash": bytearray()}


def store(name, address, data):
    image = memory[name]
    if len(image) < address + len(data):
        image.extend(bytes(address + len(data) - len(image)))
    image[address:address + len(data)] = data
    if name == "mcu" and args.bad_mcu_byte is not None and address <= args.bad_mcu_byte < address + len(data):
        image[args.bad_mcu_byte] ^= 1
    if args.store:
        with open(os.path.join(args.store, name + ".bin"), "wb") as f:
            f.write(image)


def answer(cmd, body):
    address = int.from_bytes(body[0:4], "big")
    data = body[6:6 + int.from_bytes(body[4:6], "big")]
    if args.store:
        with open(os.path.join(args.store, "frames.log"), "a") as f:
            f.write("%04X %d %d\n" % (cmd, address, len(data)))
    if cmd == 0x8002:
        return b""
    if cmd in (0x8001, 0x8003, 0x6009):
        if cmd == 0x8003:
            memory["mcu"] = bytearray(address)
        if cmd == 0x6009:
            memory["flash"] = bytearray()
        return b"\x00"
    if cmd in (0x8004, 0x6008):
        store("mcu" if cmd == 0x8004 else "flash", address, data)
        return b"\x00"
    if cmd in (0x8005, 0x600A):
        return (sum(memory["mcu" if cmd == 0x8005 else "flash"]) & 0xFFFFFFFF).to_bytes(4, "big")
    if cmd == 0x6003:
        return args.flash_size.to_bytes(4, "big")
    if cmd == 0x600D:
        return identity
    return None


def main():
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(args.link):
        os.unlink(args.link)
    os.symlink(os.ttyname(slave), args.link)

    def stop(*_):
        if os.path.islink(args.link):
            os.unlink(args.link)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("device stand-in on", args.link, flush=True)

    buf = b""
    while True:
        buf += os.read(master, 65536)
        while True:
            start = buf.find(b"\x55\xaa")
            if start < 0:
                buf = buf[-1:]
                break
            buf = buf[start:]
            if len(buf) < 5:
                break
            length = (buf[3] << 8) | buf[4]
            if len(buf) < 5 + length + 1:
                break
            frame = buf[:5 + length]
            if xor(frame) != buf[5 + length]:
                buf = buf[2:]
                continue
            buf = buf[5 + length + 1:]
            cmd = (frame[5] << 8) | frame[6]
            body = answer(cmd, frame[7:])
            if body is None or "%04X" % cmd in args.mute:
                continue
            payload = bytes([cmd >> 8, cmd & 0xFF]) + body
            reply = b"\xaa\x55" + bytes([frame[2], len(payload) >> 8, len(payload) & 0xFF]) + payload
            os.write(master, reply + bytes([xor(reply)]))


main()
