#!/usr/bin/env python3
"""Stand-in for the update server that the Check for Updates dialog asks.

The dialog fetches http://colorwarlock.example/colorwarlock/versioninfo.xml, a host that
can't be had here. This small HTTP server answers GET with the file under its own folder at
the request's path, and 404 otherwise. The path is taken from the request line also when it is
a whole URL, the form a proxy gets, so the program reaches it with http_proxy pointing here.

Usage: python3 server.py PORT   (listens on 127.0.0.1)
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

ROOT = os.path.dirname(os.path.abspath(__file__))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        path = os.path.normpath(os.path.join(ROOT, urlsplit(self.path).path.lstrip("/")))
        if not path.startswith(ROOT + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as file:
            body = file.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
