"""Stand-in for SQL Server, which can't be had on this machine: a small TDS listener for
System.Data.SqlClient at the address and port of Web.config's connection string. It runs each
stored procedure call (RPC) on MariaDB as CALL name(parameters...) in the database named at
login, and returns its first result set. Only what this site's SqlClient code sends is read:
PRELOGIN, LOGIN7, and RPC with VarChar parameters."""
import re
import socket
import socketserver
import struct

import pymysql

COLLATION = bytes.fromhex("0904d00034")  # SQL_Latin1_General_CP1_CI_AS, code page 1252
INTEGERS = (1, 2, 3, 9)  # MariaDB's TINY, SHORT, LONG and INT24 columns


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def done(token, status, rows=0):
    return struct.pack("<BHHQ", token, status, 0, rows)


class Session(socketserver.BaseRequestHandler):
    def receive(self):
        message, status = b"", 0
        while not status & 1:
            header = self.request.recv(8, socket.MSG_WAITALL)
            if len(header) < 8:
                return None
            kind, status, length = struct.unpack(">BBH", header[:4])
            message += self.request.recv(length - 8, socket.MSG_WAITALL)
        return kind, message

    def send(self, data):
        for start in range(0, len(data), 4088):
            chunk = data[start:start + 4088]
            last = start + 4088 >= len(data)
            self.request.sendall(struct.pack(">BBHHBB", 4, last, len(chunk) + 8, 0, 1, 0) + chunk)

    def handle(self):
        database = None
        while True:
            request = self.receive()
            if request is None:
                return
            kind, body = request
            if kind == 0x12:  # PRELOGIN: VERSION, and ENCRYPTION not supported
                self.send(bytes.fromhex("00000b00060100110001ff") + bytes(6) + b"\x02")
            elif kind == 0x10:  # LOGIN7
                offset, length = struct.unpack_from("<HH", body, 68)
                name = body[offset:offset + 2 * length].decode("utf-16-le")
                database = pymysql.connect(unix_socket="/run/mysqld/mysqld.sock", user="root", database=name, autocommit=True)
                envchange = b"\xe3" + struct.pack("<H", 8) + b"\x07\x05" + COLLATION + b"\x00"
                ack = bytes.fromhex("0174000004") + b_varchar("SqlServer.py") + bytes(4)
                self.send(envchange + b"\xad" + struct.pack("<H", len(ack)) + ack + done(0xFD, 0))
            elif kind == 0x03:  # RPC
                self.send(self.call(database, body))

    def call(self, database, body):
        position = struct.unpack_from("<I", body)[0]
        length = struct.unpack_from("<H", body, position)[0]
        procedure = body[position + 2:position + 2 + 2 * length].decode("utf-16-le")
        position += 2 + 2 * length + 2
        values = []
        while position < len(body):
            position += 1 + 2 * body[position] + 1  # name and status
            if body[position] != 0xA7:
                raise ValueError("parameter type %02x" % body[position])
            position += 1 + 2 + 5
            size = struct.unpack_from("<H", body, position)[0]
            position += 2
            values.append(None if size == 0xFFFF else body[position:position + size].decode("cp1252"))
            position += 0 if size == 0xFFFF else size
        with database.cursor() as cursor:
            cursor.execute("CALL %s(%s)" % (procedure, ", ".join(["%s"] * len(values))), values)
            columns, rows = cursor.description, cursor.fetchall()
        if columns is None:
            return done(0xFE, 0)
        reply = b"\x81" + struct.pack("<H", len(columns))
        for column in columns:
            kind = b"\x26\x04" if column[1] in INTEGERS else b"\xe7\x40\x1f" + COLLATION
            reply += bytes(4) + b"\x09\x00" + kind + b_varchar(column[0])
        for row in rows:
            reply += b"\xd1"
            for column, value in zip(columns, row):
                if value is None:
                    reply += b"\x00" if column[1] in INTEGERS else b"\xff\xff"
                elif column[1] in INTEGERS:
                    reply += b"\x04" + struct.pack("<i", value)
                else:
                    text = str(value).encode("utf-16-le")
                    reply += struct.pack("<H", len(text)) + text
        return reply + done(0xFE, 0x10, len(rows))


if __name__ == "__main__":
    with open("Web.config") as config:
        host, port = re.search(r"Data Source=([^;,\"]+),(\d+)", config.read()).groups()
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer((host, int(port)), Session).serve_forever()
