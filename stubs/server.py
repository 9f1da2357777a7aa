"""Stand-in for the update server and the cheat file server, which can't be reached here.

A small HTTP proxy on 127.0.0.1: point http_proxy (or WebRequest.DefaultWebProxy) at it, and it
answers GET http://HOST/PATH with the file DIR/HOST/PATH, and a request for NAME.zip where only a
folder NAME is there with that folder zipped; 404 otherwise.
Usage: python3 server.py DIR [PORT]   (no PORT or 0: a free one; the port is printed)
"""
import io
import os
import sys
import zipfile
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        path = os.path.join(sys.argv[1], url.hostname or "", url.path.lstrip("/"))
        if os.path.isfile(path):
            with open(path, "rb") as f:
                body = f.read()
        elif path.endswith(".zip") and os.path.isdir(path[:-4]):
            source = path[:-4]
            buffer = io.BytesIO()
            with zipfile.ZipFile(buffer, "w", zipfile.ZIP_DEFLATED) as z:
                for folder, _, names in os.walk(source):
                    for name in names:
                        file = os.path.join(folder, name)
                        z.write(file, os.path.relpath(file, source))
            body = buffer.getvalue()
        else:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = HTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 0), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
