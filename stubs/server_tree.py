#!/usr/bin/env python3
"""Builds the tree of the update server stand-in, not part of the program.

The maker's update server can't be had: python3 -m http.server serves this tree (files and
directory listings) on port 80, with updates.example and www.updates.example pointed at this
machine in /etc/hosts.

  uploads/YH/V1.0/, V1.1/        DIAG.BIN, FLASH.BIN and DIAGH1.BIN, FLASHH1.BIN (CT600 HW1.0)
  uploads/YH/EXE/Devices/<type>.bin   the device's picture, its bytes XORed with 0x5A
  uploads/YH/EXE/<tool>/, uploads/tool/EXE/<tool>/   UpdateTool.exe and kupdatetool.exe

DIAG.BIN and FLASH.BIN start with "YAWOA"; DIAG.BIN holds at 0x6649 the firmware's identity,
encoded as MainForm.DiagProgramEncrypt does with flag 1.
"""
import argparse
import os
import random
import struct
import subprocess
import zlib

KEY = b"DIAG_FILE_KEY_PLACEHOLDER"  # MainForm.DiagProgramEncrypt's key
HEADER = b"YAWOA"

parser = argparse.ArgumentParser()
parser.add_argument("--out", required=True)
parser.add_argument("--identity", default="YH-CT200-GD32F303RCT6-M8-320240P-EN-1.0-1.0-241115")
parser.add_argument("--firmware", nargs="+", default=["V1.0", "V1.1"])
parser.add_argument("--tool-version", default="V2.5")
args = parser.parse_args()


def encode(data):
    return bytes(((byte ^ KEY[i % len(KEY)]) + 6) & 0xFF for i, byte in enumerate(data))


def diag(version, seed):
    fields = args.identity.split("-")
    fields[7] = version[1:]
    identity = ("-".join(fields) + "-").ljust(128, "&").encode()
    body = bytearray(random.Random(seed).randbytes(40 * 1024))
    start = 0x6649 - len(HEADER)
    body[start:start + 164] = encode(bytes(36) + identity)
    return HEADER + bytes(body)


def flash(seed):
    return HEADER + random.Random(seed).randbytes(20 * 1024)


def png(width, height, rgb):
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    rows = b"".join(b"\0" + bytes(rgb) * width for _ in range(height))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(rows)) + chunk(b"IEND", b""))


def write(path, data):
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path, "wb") as f:
        f.write(data)


root = os.path.join(args.out, "uploads")
for version in args.firmware:
    folder = os.path.join(root, "YH", version)
    write(os.path.join(folder, "DIAG.BIN"), diag(version, "DIAG" + version))
    write(os.path.join(folder, "FLASH.BIN"), flash("FLASH" + version))
    write(os.path.join(folder, "DIAGH1.BIN"), diag(version, "DIAGH1" + version))
    write(os.path.join(folder, "FLASHH1.BIN"), flash("FLASHH1" + version))

device_type = args.identity.split("-")[1]
write(os.path.join(root, "YH", "EXE", "Devices", device_type + ".bin"),
      bytes(byte ^ 0x5A for byte in png(30, 44, (0, 128, 255))))

for base in (os.path.join(root, "YH", "EXE"), os.path.join(root, "tool", "EXE")):
    folder = os.path.join(base, args.tool_version)
    write(os.path.join(folder, "UpdateTool.exe"), ("UpdateTool " + args.tool_version + " (server stand-in)\n").encode())
    subprocess.run(["mcs", "-nologo", "-out:" + os.path.join(folder, "kupdatetool.exe"),
                    os.path.join(os.path.dirname(os.path.abspath(__file__)), "kupdatetool.cs")], check=True)
