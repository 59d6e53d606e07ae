#!/usr/bin/env python3
"""Stand-in for the licence server behind the homepage's validate.php. It always refuses:
every request is answered with the line "refused", which is not the 10 characters that the
program takes as new options, and is logged (address and User-Agent) to standard output.
It listens on 127.0.0.1; the program reaches it through the http_proxy setting.

Usage: licence-server.py [PORT]   (8080 by default; 0 takes a free port; the first line
printed names the port)"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refusal(BaseHTTPRequestHandler):
    def do_GET(self):
        print("GET", self.path, "agent:", self.headers.get("User-Agent"), flush=True)
        body = b"refused\r\n"
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


server = HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Refusal)
print("listening on port", server.server_port, flush=True)
server.serve_forever()
