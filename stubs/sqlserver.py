"""Stand-in for SQL Server, for running Update_Price and its tests here: not SQL Server.

It listens on 127.0.0.1:1433 and speaks the part of TDS 7.4 that Mono's System.Data.SqlClient
uses: pre-login (encryption not supported), login, SQL batches and RPC sp_executesql with
nvarchar and int parameters. Each statement runs in one in-memory sqlite3 database made at start
from sql/alb.sql; the login is not checked.
Usage: python3 stubs/sqlserver.py [command ...]; with a command it serves while the command runs
and exits with the command's exit code.
"""
import os, re, socketserver, sqlite3, struct, subprocess, sys, threading

SCHEMA = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'sql', 'alb.sql')
db = sqlite3.connect(':memory:', check_same_thread=False, isolation_level=None)
db.executescript(re.sub(r'int IDENTITY\(1,1\)', 'INTEGER', open(SCHEMA).read()))
lock = threading.Lock()
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])


def b_varchar(s):
    return bytes([len(s)]) + s.encode('utf-16-le')


def done(token, status, count):
    return struct.pack('<BHHQ', token, status, 0, count)


def error(message):
    body = struct.pack('<iBB', 50000, 1, 16) + struct.pack('<H', len(message)) + \
        message.encode('utf-16-le') + b_varchar('stand-in') + b_varchar('') + struct.pack('<i', 1)
    return struct.pack('<BH', 0xAA, len(body)) + body


def result_set(cursor):
    rows = cursor.fetchall()
    ints = [all(isinstance(r[i], int) for r in rows if r[i] is not None) and
            any(r[i] is not None for r in rows) for i in range(len(cursor.description))]
    out = struct.pack('<BH', 0x81, len(ints))
    for (name, *_), is_int in zip(cursor.description, ints):
        kind = b'\x26\x04' if is_int else b'\xE7' + struct.pack('<H', 8000) + COLLATION
        out += struct.pack('<IH', 0, 1) + kind + b_varchar(name)
    for row in rows:
        out += b'\xD1'
        for value, is_int in zip(row, ints):
            if value is None:
                out += b'\x00' if is_int else b'\xFF\xFF'
            elif is_int:
                out += struct.pack('<Bi', 4, value)
            else:
                text = str(value).encode('utf-16-le')
                out += struct.pack('<H', len(text)) + text
    return out, len(rows)


def run(sql, params, final):
    """Runs one statement; answers its rows, if any, and a done token with the row count."""
    try:
        with lock:
            cursor = db.execute(sql, params)
            out, count = result_set(cursor) if cursor.description else (b'', cursor.rowcount)
        return out + done(final, 0x10, count)
    except sqlite3.Error as e:
        return error(str(e)) + done(final, 0x02, 0)


def read_value(data, i):
    """Reads one RPC parameter's TYPE_INFO and value at i; returns (value, next i)."""
    kind = data[i]
    if kind == 0x26:
        size = data[i + 2]
        return (int.from_bytes(data[i + 3:i + 3 + size], 'little', signed=True) if size else None), i + 3 + size
    if kind != 0xE7:
        raise ValueError('parameter type 0x%02X is not supported' % kind)
    if struct.unpack_from('<H', data, i + 1)[0] != 0xFFFF:
        size = struct.unpack_from('<H', data, i + 8)[0]
        if size == 0xFFFF:
            return None, i + 10
        return data[i + 10:i + 10 + size].decode('utf-16-le'), i + 10 + size
    i += 8
    if struct.unpack_from('<Q', data, i)[0] == 0xFFFFFFFFFFFFFFFF:
        return None, i + 8
    text, i = b'', i + 8
    while True:
        size = struct.unpack_from('<I', data, i)[0]
        text, i = text + data[i + 4:i + 4 + size], i + 4 + size
        if size == 0:
            return text.decode('utf-16-le'), i


def rpc(data):
    i = struct.unpack_from('<I', data)[0]
    if struct.unpack_from('<HH', data, i) != (0xFFFF, 10):
        raise ValueError('only sp_executesql is supported')
    i += 6
    values = []
    while i < len(data):
        name = data[i + 1:i + 1 + 2 * data[i]].decode('utf-16-le')
        value, i = read_value(data, i + 2 + 2 * data[i])
        values.append((name, value))
    params = {name.lstrip('@'): value for name, value in values[2:]}
    return run(values[0][1], params, 0xFE)


class Connection(socketserver.BaseRequestHandler):
    def read(self, size):
        data = b''
        while len(data) < size:
            chunk = self.request.recv(size - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def send(self, body):
        for start in range(0, max(len(body), 1), 4088):
            part = body[start:start + 4088]
            last = start + 4088 >= len(body)
            self.request.sendall(struct.pack('>BBHHBB', 4, 1 if last else 0, len(part) + 8, 0, 1, 0) + part)

    def handle(self):
        try:
            while True:
                kind, status, size = struct.unpack('>BBH4x', self.read(8))
                data = self.read(size - 8)
                while not status & 1:
                    status, size = struct.unpack('>xBH4x', self.read(8))
                    data += self.read(size - 8)
                if kind == 0x12:
                    self.send(b'\x00\x00\x0B\x00\x06\x01\x00\x11\x00\x01\xFF' + bytes([11, 0, 0, 0, 0, 0, 2]))
                elif kind == 0x10:
                    body = b'\x01\x74\x00\x00\x04' + b_varchar('stand-in') + bytes([11, 0, 0, 0])
                    collation = b'\x07\x05' + COLLATION + b'\x00'
                    self.send(struct.pack('<BH', 0xAD, len(body)) + body +
                              struct.pack('<BH', 0xE3, len(collation)) + collation + done(0xFD, 0, 0))
                elif kind == 0x01:
                    self.send(run(data[struct.unpack_from('<I', data)[0]:].decode('utf-16-le'), {}, 0xFD))
                elif kind == 0x03:
                    try:
                        self.send(rpc(data))
                    except ValueError as e:
                        self.send(error(str(e)) + done(0xFE, 0x02, 0))
        except (EOFError, ConnectionError):
            pass


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer.daemon_threads = True
server = socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Connection)
if len(sys.argv) > 1:
    threading.Thread(target=server.serve_forever, daemon=True).start()
    sys.exit(subprocess.call(sys.argv[1:]))
server.serve_forever()
