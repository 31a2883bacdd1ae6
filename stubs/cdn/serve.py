#!/usr/bin/env python3
"""Stand-in for the content server at CommonValue.CDNRootPath: serves this folder on 127.0.0.1.
The setup reaches it as an HTTP proxy (http_proxy), so a request names the whole URL,
GET http://<host>/DragonflyPatchServer/... ; the URL's path is served from here.
Usage: serve.py PORT"""
import functools, http.server, os, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


if __name__ == "__main__":
    handler = functools.partial(Handler, directory=os.path.dirname(os.path.abspath(__file__)))
    http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), handler).serve_forever()
