#!/usr/bin/env python3
"""Stand-in for the Picasa Web Albums service (the Data API's Atom feeds), for trying and testing
the program on this machine. It serves the folder given on its command line: each subfolder is an
album, each file in it a photo, read from disk at every request. It accepts any sign-in token, and
its sign-in page answers at once with a title that carries a new token.

    python3 stubs/picasa_server.py FOLDER [PORT]     (PORT defaults to 8750, on 127.0.0.1)
"""
import os
import secrets
import sys
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit, parse_qs, quote, unquote
from xml.sax.saxutils import escape, quoteattr

ROOT = sys.argv[1]
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 8750
ALBUMS = "/data/feed/api/user/default"
FEED = ("<?xml version='1.0' encoding='UTF-8'?>\n<feed xmlns='http://www.w3.org/2005/Atom' "
        "xmlns:gphoto='http://schemas.google.com/photos/2007'>\n%s</feed>\n")


def albums():
    return sorted(d for d in os.listdir(ROOT) if os.path.isdir(os.path.join(ROOT, d)))


def photos(album):
    folder = os.path.join(ROOT, album)
    return sorted(f for f in os.listdir(folder) if os.path.isfile(os.path.join(folder, f)))


class Handler(BaseHTTPRequestHandler):
    def send(self, status, body, kind):
        data = body.encode() if isinstance(body, str) else body
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        path = unquote(url.path)
        base = "http://%s" % self.headers.get("Host", "127.0.0.1:%d" % PORT)
        if self.headers.get("Authorization"):
            self.log_message("token %s", self.headers["Authorization"])
        if path == "/signin":
            title = "Success code=%s" % secrets.token_hex(8)
            return self.send(200, "<html><head><title>%s</title></head><body>%s</body></html>" % (title, title), "text/html")
        if path == ALBUMS and query.get("kind") == ["album"]:
            entries = ""
            for album in albums():
                count = len(photos(album))
                entries += ("<entry><title type='text'>%s</title><summary type='text'>%s</summary>"
                            "<link rel='http://schemas.google.com/g/2005#feed' type='application/atom+xml' href=%s/>"
                            "<gphoto:numphotos>%d</gphoto:numphotos></entry>\n"
                            % (escape(album), escape("%d photos in %s" % (count, album)),
                               quoteattr(base + ALBUMS + "/albumid/" + quote(album)), count))
            return self.send(200, FEED % entries, "application/atom+xml")
        if path.startswith(ALBUMS + "/albumid/"):
            album = path[len(ALBUMS + "/albumid/"):]
            if album not in albums():
                return self.send(404, "no such album", "text/plain")
            start = int(query.get("start-index", ["1"])[0])
            count = int(query.get("max-results", ["1000"])[0])
            entries = ""
            for name in photos(album)[start - 1:start - 1 + count]:
                entries += ("<entry><title type='text'>%s</title><content type='image/jpeg' src=%s/></entry>\n"
                            % (escape(name), quoteattr(base + "/photos/" + quote(album) + "/" + quote(name))))
            return self.send(200, FEED % entries, "application/atom+xml")
        if path.startswith("/photos/") and path.count("/") == 3:
            album, name = path.split("/")[2:]
            if album in albums() and name in photos(album):
                with open(os.path.join(ROOT, album, name), "rb") as f:
                    return self.send(200, f.read(), "image/jpeg")
        if path == "/":
            return self.send(200, "Picasa Web Albums stand-in", "text/plain")
        self.send(404, "not found", "text/plain")


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
