#!/usr/bin/env python3
"""Stand-in for the update server that the Check for Updates dialog asks.

The dialog fetches https://colorwarlock.example/colorwarlock/versioninfo.xml, a host that
can't be had here. This small server is reached as the program's proxy (http_proxy pointing
here): it opens each CONNECT tunnel, speaks TLS inside it with colorwarlock.example.pem, and
answers GET with the file under its colorwarlock/ folder at the request's path, and 404
otherwise. A plain GET with a whole URL, the form a proxy gets over http, is answered the same.

Usage: python3 server.py PORT   (listens on 127.0.0.1)
"""
import os
import ssl
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

ROOT = os.path.dirname(os.path.abspath(__file__))
TLS = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
TLS.load_cert_chain(os.path.join(ROOT, "colorwarlock.example.pem"))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        path = os.path.normpath(os.path.join(ROOT, urlsplit(self.path).path.lstrip("/")))
        if not path.startswith(os.path.join(ROOT, "colorwarlock") + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as file:
            body = file.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_CONNECT(self):
        self.send_response(200, "Connection established")
        self.end_headers()
        Handler(TLS.wrap_socket(self.connection, server_side=True), self.client_address, self.server)
        self.close_connection = True


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
