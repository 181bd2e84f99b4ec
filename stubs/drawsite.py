#!/usr/bin/env python3
"""Stand-in for the three draw-result web sites the program reads (the lottery list page, the
history page and the award page), served on 127.0.0.1 as the HTTP proxy the program uses:
start it, then run the program with http_proxy=http://127.0.0.1:PORT.

    python3 stubs/drawsite.py PORT DRAWS_FILE

DRAWS_FILE has one draw a line: 11-digit term yyyyMMddNNN, date yyyy-MM-dd, time HH:mm, five
digits, "-" for one not known yet (e.g. "20261213001 2026-12-13 10:00 13579"). It is read again for every request, so
draws added to it are published at once. Any other address is 404.
"""
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit


def read_draws(path):
    draws = []
    with open(path, encoding="utf-8") as f:
        for line in f:
            parts = line.split()
            if len(parts) == 4:
                term, date, time, digits = parts
                draws.append({"term": term, "date": date, "time": time, "digits": list(digits)})
    return sorted(draws, key=lambda d: d["term"])


def digits_html(draw):
    return "".join("<em>%s</em>" % d for d in draw["digits"])


def list_page(draws, day):
    """The list page of one day: date, term, the five digits, sales and an empty cell a draw."""
    rows = "".join(
        "<tr><td>%s</td><td>%s</td><td>%s</td><td>-</td><td></td></tr>\n" % (d["date"], d["term"], digits_html(d))
        for d in draws if d["date"] == day)
    return ("<table>\n<tr><th>开奖日期</th><th>期号</th><th>开奖号码</th><th>总销量</th><th>本期销量</th></tr>\n"
            + rows + "</table>\n<div><a href=\"/about\">关于我们</a></div>")


def history_page(draws):
    """All draws, newest first: yy-MM-dd date, term, time, the digits, their sum, a trend icon."""
    rows = "".join(
        "<tr><td>%s</td><td>%s</td><td>%s</td><td>%s</td><td>%d</td><td><img src=\"trend.gif\"></td></tr>\n"
        % (d["date"][2:], d["term"], d["time"], digits_html(d), sum(int(x) for x in d["digits"] if x.isdigit()))
        for d in reversed(draws))
    return ("<table>\n<tr><th>开奖日期</th><th>期号</th><th>开奖时间</th><th>开奖号码</th><th>和值</th><th>走势</th></tr>\n"
            + rows + "</table>\n<div>快速通道</div>")


def award_page(draws):
    """The newest draw: its term as yyMMddNNN期, date, time and the digits."""
    if not draws:
        return "<div>暂无开奖</div>"
    d = draws[-1]
    return ("<div><a href=\"/bet\">投注</a><b>重庆时时彩</b>\n<span>%s期</span> <span>%s</span> <span>%s</span>\n<p>%s</p></div>"
            % (d["term"][2:], d["date"], d["time"], " ".join("<i>%s</i>" % x for x in d["digits"])))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        draws = read_draws(self.server.draws_file)
        body = None
        if url.netloc == "www.lecai.com" and url.path == "/lottery/draw/list/200":
            body = list_page(draws, parse_qs(url.query).get("d", [""])[0])
        elif url.netloc == "kjh.cailele.com" and url.path == "/history_cqssc.aspx":
            body = history_page(draws)
        elif url.netloc == "caipiao.163.com" and url.path == "/award/":
            body = award_page(draws)
        if body is None:
            self.send_error(404)
            return
        data = ("<html><head><title>开奖</title></head><body>\n" + body + "\n</body></html>").encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    server.draws_file = sys.argv[2]
    print("drawsite on 127.0.0.1:%d" % server.server_address[1], flush=True)
    server.serve_forever()
