#!/usr/bin/env python3
"""Stand-in for the MPic web service: the upload-record API and the version file.

Usage: python3 stubs/mpic_server.py PORT VERSION RECORD_FILE [CERT_FILE]
  GET  /MPicVersion.json  answers {"mpicversion": VERSION}
  POST /api/record        appends the JSON body as one line to RECORD_FILE and answers 200
Listens on 127.0.0.1:PORT; with CERT_FILE (a PEM file holding key and certificate) it speaks
HTTPS.
"""
import json
import ssl
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

PORT, VERSION, RECORD_FILE = int(sys.argv[1]), int(sys.argv[2]), sys.argv[3]


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body):
        data = json.dumps(body).encode()
        self.send_response(code)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if self.path.split("?")[0] == "/MPicVersion.json":
            self.answer(200, {"mpicversion": VERSION})
        else:
            self.answer(404, {"error": "not found"})

    def do_POST(self):
        if self.path.split("?")[0] != "/api/record":
            return self.answer(404, {"error": "not found"})
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            record = json.loads(body)
        except ValueError:
            return self.answer(400, {"error": "body is not JSON"})
        with open(RECORD_FILE, "a", encoding="utf-8") as f:
            f.write(json.dumps(record, ensure_ascii=False) + "\n")
        self.answer(200, {"success": True})


server = HTTPServer(("127.0.0.1", PORT), Handler)
if len(sys.argv) > 4:
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(sys.argv[4])
    server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
