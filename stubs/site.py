#!/usr/bin/env python3
"""Stand-in for the directory site that the plug-in reads: serves on 127.0.0.1, at the port given,
the users of the JSON file given. /search?q=&page= lists each user whose name or about holds q as an
a.user link, two to a page; /users/{id} answers {"data": user}; anything else is 404.
Use: python3 stubs/site.py PORT stubs/users.json"""
import html
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

USERS = json.load(open(sys.argv[2], encoding="utf-8"))
PER_PAGE = 2


class Site(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        users = {f"/users/{user['id']}": user for user in USERS}
        if url.path == "/search":
            q = query.get("q", [""])[0].lower()
            page = int(query.get("page", ["1"])[0])
            found = [link for link, user in users.items() if q in f"{user['name']} {user['about']}".lower()]
            items = "".join(f'<a class="user" href="{link}">{html.escape(users[link]["name"])}</a>\n'
                            for link in found[(page - 1) * PER_PAGE:page * PER_PAGE])
            self.answer("text/html", f"<html><body>\n{items}</body></html>")
        elif url.path in users:
            self.answer("application/json", json.dumps({"data": users[url.path]}))
        else:
            self.send_error(404)

    def answer(self, kind, text):
        body = text.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", kind + "; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Site).serve_forever()
