#!/usr/bin/env python3
"""Stand-in for the three quote content providers that ClassView downloads from.

One HTTP server answers each URL form the program asks for, reached through http_proxy:
  1. /d/quotes.csv?s=SYMBOL&f=...        one CSV line of 17 fields (ParsingDataFromSite1)
  2. /q?s=SYMBOL&d=t                      an HTML quote page (ParsingDataFromSite2)
  3. /stockquote.asmx/GetQuote?symbol=S  a string element holding escaped StockQuotes XML
                                          (ParsingDataFromSite3)
Every answer is computed at request time from symbols.csv: the price moves with the clock, and
change, percent, day's range, 52-week range, volume and market cap follow from it. An unknown
symbol gets last trade 0.00 and N/A fields.
Usage: quote_server.py [port]   (default: $QUOTE_STANDIN_PORT or 8780), listens on 127.0.0.1.
"""
import csv, math, os, sys, time, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
DAY = 86400


def load_symbols():
    with open(os.path.join(HERE, "symbols.csv"), newline="") as f:
        return {row["symbol"].upper(): row for row in csv.DictReader(f)}


def price(row, t):
    base = float(row["price"])
    phase = zlib.crc32(row["symbol"].encode()) % 1000 / 1000.0 * 2 * math.pi
    return round(base * (1 + 0.04 * math.sin(2 * math.pi * t / (DAY * 7) + phase)
                         + 0.01 * math.sin(2 * math.pi * t / 3600 + phase)), 2)


def big(n):
    for unit, size in (("T", 1e12), ("B", 1e9), ("M", 1e6)):
        if n >= size:
            return "%.1f%s" % (n / size, unit)
    return "%d" % n


def quote(symbol, now=None):
    """The fields of one quote, keyed as the web service names them."""
    now = time.time() if now is None else now
    row = load_symbols().get(symbol.upper())
    if row is None:
        na = dict((k, "N/A") for k in ("Date", "Time", "Change", "Open", "High", "Low", "Volume", "MktCap",
                                        "PreviousClose", "PercentageChange", "AnnRange", "Earns", "P-E"))
        na.update(Symbol=symbol.upper(), Last="0.00", Name=symbol.upper(), Bid="N/A", Ask="N/A", Target="N/A",
                  DayRange="N/A")
        return na
    day_start = now - now % DAY
    last = price(row, now)
    prev_close = price(row, day_start - 1)
    day = [price(row, t) for t in range(int(day_start), int(now) + 1, 60)] + [last]
    year = [price(row, day_start - k * DAY) for k in range(365)] + day
    eps = float(row["eps"])
    change = last - prev_close
    stamp = time.gmtime(now)
    return {
        "Symbol": row["symbol"], "Last": "%.2f" % last,
        "Date": time.strftime("%m/%d/%Y", stamp).lstrip("0"),
        "Time": (time.strftime("%I:%M", stamp).lstrip("0") + time.strftime("%p", stamp).lower()),
        "Change": "%+.2f" % change, "Open": "%.2f" % price(row, day_start),
        "High": "%.2f" % max(day), "Low": "%.2f" % min(day),
        "Volume": "%d" % int(float(row["shares_millions"]) * 1e6 * 0.004 * (now - day_start) / DAY),
        "MktCap": big(last * float(row["shares_millions"]) * 1e6),
        "PreviousClose": "%.2f" % prev_close,
        "PercentageChange": "%+.2f%%" % (change / prev_close * 100),
        "AnnRange": "%.2f - %.2f" % (min(year), max(year)),
        "Earns": "%.2f" % eps, "P-E": "%.2f" % (last / eps) if eps > 0 else "N/A",
        "Name": row["name"], "Bid": "%.2f" % (last - 0.01), "Ask": "%.2f" % (last + 0.01),
        "Target": "%.2f" % (last * 1.1), "DayRange": "%.2f - %.2f" % (min(day), max(day)),
    }


def csv_line(q):
    def s(v):
        return '"%s"' % v
    fields = [s(q["Symbol"]), q["Last"], s(q["Date"]), s(q["Time"]), q["Change"], q["Open"], q["High"], q["Low"],
              q["Volume"], q["MktCap"], q["PreviousClose"], s(q["PercentageChange"]), q["Open"], s(q["AnnRange"]),
              q["Earns"], q["P-E"], s(q["Name"])]
    return ",".join(fields) + "\r\n"


def html_page(q):
    rows = [("Last Trade:", "<b>%s</b>" % q["Last"]), ("Trade Time:", q["Time"]),
            ("Change:", "<span>%s (%s)</span>" % (q["Change"], q["PercentageChange"])),
            ("Prev Close:", q["PreviousClose"]), ("Open:", q["Open"]), ("Bid:", q["Bid"]), ("Ask:", q["Ask"]),
            ("1y Target Est:", q["Target"]), ("Day's Range:", q["DayRange"]), ("52wk Range:", q["AnnRange"]),
            ("Volume:", q["Volume"]), ("Market Cap:", q["MktCap"]), ("P/E <small>(ttm)</small>:", q["P-E"]),
            ("EPS <small>(ttm)</small>:", q["Earns"])]
    table = "\n".join('<tr><td class="label">%s</td><td class="data">%s</td></tr>' % r for r in rows)
    return ("<html><head><title>%s: Summary for %s- Quotes</title></head>\n<body>\n<h1>%s (%s)</h1>\n"
            "<table>\n%s\n</table>\n</body></html>\n" % (q["Symbol"], q["Name"], q["Name"], q["Symbol"], table))


def service_xml(q):
    keys = ("Symbol", "Last", "Date", "Time", "Change", "Open", "High", "Low", "Volume", "MktCap",
            "PreviousClose", "PercentageChange", "AnnRange", "Earns", "P-E", "Name")
    inner = "<StockQuotes><Stock>%s</Stock></StockQuotes>" % "".join("<%s>%s</%s>" % (k, escape(q[k]), k) for k in keys)
    return ('<?xml version="1.0" encoding="utf-8"?>\n<string xmlns="http://www.webserviceX.NET/">%s</string>'
            % escape(inner))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        args = dict((k.lower(), v[0]) for k, v in parse_qs(url.query).items())
        if url.path == "/d/quotes.csv" and "s" in args:
            body, kind = csv_line(quote(args["s"])), "application/octet-stream"
        elif url.path == "/q" and "s" in args:
            body, kind = html_page(quote(args["s"])), "text/html"
        elif url.path.lower() == "/stockquote.asmx/getquote" and "symbol" in args:
            body, kind = service_xml(quote(args["symbol"])), "text/xml; charset=utf-8"
        else:
            self.send_error(404)
            return
        data = body.encode("ascii", "replace")
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else int(os.environ.get("QUOTE_STANDIN_PORT", "8780"))
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
