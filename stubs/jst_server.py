#!/usr/bin/env python3
"""スタンドイン: HTTP 時刻サービス (NICT の旧 /cgi-bin/jst と同じ形式)。

LicClient の「HTTP時刻サービス」による日付確認を、この PC の上で試すための代わりのサーバーです。
この PC の時計の POSIX 秒をページ本文に入れて返します。127.0.0.1 だけで待ち受けます。
  python3 stubs/jst_server.py [ポート番号 (既定 8123)]
ライセンスの DateCheckService には http://127.0.0.1:8123/cgi-bin/jst を指定します。
"""
import sys, time
from http.server import BaseHTTPRequestHandler, HTTPServer


class JstHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = ("<HTML><HEAD><TITLE>jst</TITLE></HEAD><BODY>\n%.3f\n</BODY></HTML>\n" % time.time()).encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8123
    HTTPServer(("127.0.0.1", port), JstHandler).serve_forever()
