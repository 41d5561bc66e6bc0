#!/usr/bin/env python3
# IxsaNo stand-in for the web services the program calls: hrdlog.net (user and country look-up),
# the QRZ XML service and www.qrz.com pages, the update server (VERSION.TXT, QRZPATTE.TXT, hub page),
# the countries feed (cf.xml, scl.xml), the news feed, the hub/donate pages, and a web logbook with
# its printed-card callback. The program reaches it through http_proxy=http://127.0.0.1:PORT, so
# requests arrive in absolute form (GET http://host/path?q); origin form with a Host header works too.
# Every answer is computed from the request and the files in the data folder; anything else is 404.
#
# Usage: server.py [PORT] [DATADIR]   (PORT defaults to $IXSANO_WEB_PORT or 8089, DATADIR to ./data)

import datetime
import hashlib
import html
import os
import re
import secrets
import subprocess
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qsl

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else int(os.environ.get("IXSANO_WEB_PORT", "8089"))
DATA = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
KEY_HEX = b"PLACEHOLDER_KEY0".hex()   # two-key 3DES key of ZalvoVan.Crypto
LOCK = threading.Lock()
SESSIONS = {}                          # QRZ session key -> [username, lookups]


def data_path(name):
    return os.path.join(DATA, name)


def read_lines(name):
    with open(data_path(name), encoding="utf-8") as f:
        return [l.rstrip("\n") for l in f if not l.startswith("#") and l.strip()]


def read_tsv(name):
    lines = read_lines(name)
    head = lines[0].split("\t")
    return [dict(zip(head, l.split("\t") + [""] * len(head))) for l in lines[1:]]


def xml_text(s):
    return html.escape(s, quote=True).replace("&#x27;", "&apos;")


def elems(pairs):
    return "".join("<%s>%s</%s>" % (k, xml_text(v), k) for k, v in pairs)


def attrs(row, names):
    return " ".join('%s="%s"' % (n, xml_text(row.get(n, ""))) for n in names)


def station(call, service):
    for s in read_tsv("stations.tsv"):
        if s["callsign"].upper() == call.upper() and service in s["on"].split():
            return s
    return None


def parse_date(s, fmt):
    try:
        return datetime.datetime.strptime(s, fmt)
    except ValueError:
        return None


def country_of(call, date):
    # The same rules as CountriesUtils.GetCountry: unique calls first, then the first prefix that fits.
    upper_call = call.upper()
    countries = read_tsv("countries.tsv")
    for it in read_tsv("uniquecalls.tsv"):
        if it["Callsign"] == upper_call:
            start, end = parse_date(it["StartDate"], "%Y-%m-%d"), parse_date(it["EndDate"], "%Y-%m-%d")
            if (start is None or date >= start) and (end is None or date <= end):
                return next((c for c in countries if c["DXCC"] == it["DXCC"]), None)
    for c in countries:
        if c["PrefixList"] and re.match("^(" + c["PrefixList"] + ")", upper_call):
            start = parse_date(c["StartDate"], "%Y-%m-%d %H:%M:%S")
            end = parse_date(c["EndDate"], "%Y-%m-%d %H:%M:%S")
            if (start is None or date >= start) and (end is None or date <= end + datetime.timedelta(days=1)):
                return c
    return None


# ---- xml.hrdlog.net ----

def hrdlog(q):
    xml = None
    if "user" in q:
        s = station(q["user"], "hrdlog")
        if s:
            xml = "<HRDLOG><User>" + elems([
                ("callsign", s["callsign"]), ("name", (s["fname"] + " " + s["name"]).strip()),
                ("address", s["addr1"]), ("city", s["addr2"]), ("country", s["country"]),
                ("qslmgr", s["qslmgr"]), ("contribution", s["contribution"])]
                + [(k, s[k]) for k in ("qslbureau", "qsldirect", "qslemail", "eqsl", "lotw", "qslonline")]) \
                + "</User></HRDLOG>"
        else:
            xml = "<HRDLOG><Error>User %s not found</Error></HRDLOG>" % xml_text(q["user"])
    elif "country" in q:
        date = parse_date(q.get("qsodate", ""), "%Y%m%d")
        c = country_of(q["country"], date) if date else None
        if c:
            xml = "<HRDLOG><Country>" + elems([
                ("ARRLPrefix", c["ARRLPrefix"]), ("Continent", c["Continent"]), ("CountryName", c["Country"]),
                ("CQZone", c["CQZone"]), ("DXCC", c["DXCC"]), ("ITUZone", c["ITUZone"])]) + "</Country></HRDLOG>"
        else:
            xml = "<HRDLOG><Error>Country of %s not found</Error></HRDLOG>" % xml_text(q["country"])
    else:
        xml = "<HRDLOG><Error>Missing parameter</Error></HRDLOG>"
    # One line, no line end; characters beyond ASCII as character references.
    body = "function HrdlogResponse() {return '" + xml + "';}"
    return 200, body.encode("ascii", "xmlcharrefreplace"), "text/javascript"


# ---- online.qrz.com ----

def qrz_xml(q):
    now = datetime.datetime.utcnow().strftime("%a %b %d %H:%M:%S %Y")
    body, error, key = "", None, None
    if "username" in q:
        users = {u["username"].upper(): u["password"] for u in read_tsv("qrzusers.tsv")}
        if users.get(q["username"].upper()) == q.get("password"):
            key = secrets.token_hex(16)
            with LOCK:
                SESSIONS[key] = [q["username"].upper(), 0]
        else:
            error = "Username/password incorrect"
    elif q.get("s") in SESSIONS:
        key = q["s"]
        call = q.get("callsign") or q.get("bio") or ""
        s = station(call, "qrz")
        with LOCK:
            SESSIONS[key][1] += 1
        if s is None or ("bio" in q and not s["bio"]):
            error = "Not found: " + call.upper()
        elif "bio" in q:
            body = "<Bio>" + elems([("call", s["callsign"]), ("bio", s["bio"])]) + "</Bio>"
        else:
            body = "<Callsign>" + elems([("call", s["callsign"])] + [(k, s[k]) for k in (
                "fname", "name", "addr1", "addr2", "country", "qslmgr", "url")]) + "</Callsign>"
    else:
        error = "Invalid session key"
    session = ""
    if error:
        session += elems([("Error", error)])
    if key:
        session += elems([("Key", key), ("Count", str(SESSIONS[key][1]))])
    session += elems([("GMTime", now)])
    xml = ('<?xml version="1.0" encoding="utf-8" ?>\n<QRZDatabase version="1.34" xmlns="http://xmldata.qrz.com">\n'
           + (body + "\n" if body else "") + "<Session>" + session + "</Session>\n</QRZDatabase>\n")
    return 200, xml.encode("utf-8"), "text/xml; charset=utf-8"


def qrz_page(call):
    s = station(call, "qrz")
    if s is None:
        return page("QRZ.COM " + call.upper(), "<p>No results found for %s</p>\n" % html.escape(call.upper()))
    body = "<h1>%s</h1>\n" % html.escape(s["callsign"])
    for k, v in (("name", s["fname"] + " " + s["name"]), ("addr1", s["addr1"]), ("addr2", s["addr2"]),
                 ("country", s["country"])):
        body += '<p class="%s">%s</p>\n' % (k, html.escape(v))
    if s["qslmgr"]:
        body += '<p class="qslmgr">QSL via: %s</p>\n' % html.escape(s["qslmgr"])
    return page("QRZ.COM " + s["callsign"], body)


# ---- update server and countries feed ----

def first_line(name):
    return read_lines(name)[0].strip()


def countries_xml():
    lines = ['<item %s></item>' % attrs(c, ("ARRLPrefix", "Continent", "Country", "CQZone", "DXCC", "ITUZone",
                                             "PrefixList", "StartDate", "EndDate"))
             for c in read_tsv("countries.tsv")]
    return feed_file(lines)


def unique_calls_xml():
    lines = ['<item %s/>' % attrs(c, ("Callsign", "DXCC", "StartDate", "EndDate")) for c in read_tsv("uniquecalls.tsv")]
    return feed_file(lines)


def feed_file(lines):
    text = '<?xml version="1.0" encoding="utf-8"?>\n<hamradiodeluxe>\n' + "\n".join(lines) + "\n</hamradiodeluxe>\n"
    return 200, text.encode("utf-8"), "text/xml; charset=utf-8"


# ---- news feed ----

def news(q):
    if q.get("option") != "com_rss" or q.get("feed") != "RSS1.0":
        return not_found()
    rows = read_tsv("news.tsv")
    ch = next(r for r in rows if r["kind"] == "channel")
    items = [r for r in rows if r["kind"] == "item"]
    x = ('<?xml version="1.0" encoding="utf-8"?>\n'
         '<rdf:RDF xmlns:rdf="http://www.w3.org/1999/02/22-rdf-syntax-ns#" xmlns="http://purl.org/rss/1.0/">\n'
         '<channel rdf:about="%s">' % xml_text(ch["link"])
         + elems([(k, ch[k]) for k in ("title", "link", "description")])
         + "<items><rdf:Seq>" + "".join('<rdf:li rdf:resource="%s"/>' % xml_text(i["link"]) for i in items)
         + "</rdf:Seq></items></channel>\n")
    for i in items:
        x += '<item rdf:about="%s">' % xml_text(i["link"]) + elems([(k, i[k]) for k in ("title", "link", "description")]) + "</item>\n"
    x += "</rdf:RDF>\n"
    return 200, x.encode("utf-8"), "application/rss+xml; charset=utf-8"


# ---- plain pages ----

def page(title, body, code=200):
    t = "<html><head><title>%s</title></head><body>\n%s</body></html>\n" % (html.escape(title), body)
    return code, t.encode("utf-8"), "text/html; charset=utf-8"


def not_found():
    return page("Not found", "<h1>404 Not found</h1>\n", 404)


def hub(q):
    pages = {"2000": ("IxsaNo", "Welcome to IxsaNo, build %s." % q.get("ver", "?")),
             "2001": ("IxsaNo forum", "Questions and answers about IxsaNo."),
             "2002": ("IxsaNo download", "IxsaNo build %s can be downloaded here." % first_line("version.txt"))}
    if q.get("id") not in pages:
        return not_found()
    title, text = pages[q["id"]]
    return page(title, "<h1>%s</h1>\n<p>%s</p>\n" % (html.escape(title), html.escape(text)))


def donate(q):
    return page("Support IxsaNo", "<h1>Support IxsaNo</h1>\n<p>Thank you, %s, for supporting IxsaNo.</p>\n"
                % html.escape(q.get("station", "")))


def hrdlog_page(q):
    s = station(q.get("user", ""), "hrdlog")
    if s is None:
        return page("HRDLOG.net", "<p>User %s not found</p>\n" % html.escape(q.get("user", "")))
    return page("HRDLOG.net " + s["callsign"], "<h1>%s</h1>\n<p>%s<br>%s<br>%s<br>%s</p>\n" % tuple(
        html.escape(v) for v in (s["callsign"], s["fname"] + " " + s["name"], s["addr1"], s["addr2"], s["country"])))


# ---- web logbook ----

def adif_field(rec, name):
    m = re.search(r"<%s:(\d+)(?::[^>]*)?>" % name, rec, re.I)
    return rec[m.end():m.end() + int(m.group(1))] if m else ""


def adif_set(rec, name, value):
    new = "<%s:%d>%s" % (name, len(value), value)
    m = re.search(r"<%s:(\d+)(?::[^>]*)?>" % name, rec, re.I)
    if m:
        return rec[:m.start()] + new + rec[m.end() + int(m.group(1)):]
    i = rec.upper().rfind("<EOR>")
    return rec[:i] + new + rec[i:]


def weblog_read():
    # (all lines of the file, index of the header line, indexes of the record lines)
    with open(data_path("weblog.adi"), encoding="utf-8") as f:
        lines = f.read().split("\n")
    eoh = next(i for i, l in enumerate(lines) if "<EOH>" in l.upper())
    return lines, eoh, [i for i in range(eoh + 1, len(lines)) if "<EOR>" in lines[i].upper()]


def weblog_page(q):
    user = q.get("user", "").upper()
    lines, eoh, recs = weblog_read()
    mine = [lines[i] for i in recs if adif_field(lines[i], "station_callsign").upper() == user]
    if not user or not mine:
        return page("Web logbook", "<p>No logbook for %s</p>\n" % html.escape(user), 404)
    rows = "".join("<tr><td>%s</td></tr>\n" % "</td><td>".join(
        html.escape(adif_field(r, f)) for f in ("call", "qso_date", "time_on", "band", "mode", "qsl_sent")) for r in mine)
    body = ("<h1>Logbook of %s</h1>\n<table>\n<tr><th>Call</th><th>Date</th><th>Time</th><th>Band</th>"
            "<th>Mode</th><th>QSL sent</th></tr>\n%s</table>\n" % (html.escape(user), rows)
            + "<!--\n#IXSANO: 1\n#callback http://weblog.example/qslprinted?user=%s\n" % user
            + lines[eoh] + "\n" + "\n".join(mine) + "\n-->\n")
    return page("Logbook of " + user, body)


def decrypt(code):
    try:
        p = subprocess.run(["openssl", "enc", "-d", "-des-ede-ecb", "-K", KEY_HEX, "-nosalt", "-a", "-A"],
                           input=code.encode("ascii"), capture_output=True, timeout=10)
    except (OSError, UnicodeEncodeError, subprocess.TimeoutExpired):
        return None
    return p.stdout.decode("utf-8", "replace") if p.returncode == 0 else None


def qsl_printed(q):
    user, key = q.get("user", "").upper(), q.get("key", "")
    with LOCK:
        lines, eoh, recs = weblog_read()
        i = next((i for i in recs if adif_field(lines[i], "app_hrdl_id") == key and key
                  and adif_field(lines[i], "station_callsign").upper() == user), None)
        if i is None:
            code, result = 404, "ERROR unknown QSO"
        else:
            call, band = adif_field(lines[i], "call"), adif_field(lines[i], "band")
            hcode = hashlib.sha1(("%s,%s,%s" % (call.upper(), band.lower(), key)).encode("utf-8")).hexdigest()
            plain = decrypt(q.get("code", ""))
            if q.get("hcode", "").lower() != hcode:
                code, result = 403, "ERROR bad hcode"
            elif plain is None or plain.upper() != ("%s,%s" % (call, band)).upper():
                code, result = 403, "ERROR bad code"
            else:
                r = adif_set(lines[i], "QSL_SENT", "Y")
                r = adif_set(r, "QSLSDATE", datetime.date.today().strftime("%Y%m%d"))
                if q.get("qsl_sent_via"):
                    r = adif_set(r, "QSL_SENT_VIA", q["qsl_sent_via"][0].upper())
                lines[i] = r
                tmp = data_path("weblog.adi.tmp")
                with open(tmp, "w", encoding="utf-8") as f:
                    f.write("\n".join(lines))
                os.replace(tmp, data_path("weblog.adi"))
                code, result = 200, "OK"
        with open(data_path("callbacks.log"), "a", encoding="utf-8") as f:
            f.write("\t".join([datetime.datetime.now().isoformat(timespec="seconds"), user, key,
                               q.get("qslvia", ""), q.get("qsl_sent_via", ""), q.get("code", ""),
                               q.get("hcode", ""), result]) + "\n")
    return code, (result + "\n").encode("utf-8"), "text/plain; charset=utf-8"


# ---- dispatch ----

def route(host, path, query):
    q = dict(parse_qsl(query.replace(";", "&") if host == "online.qrz.com" else query, keep_blank_values=True))
    if host == "xml.hrdlog.net" and path == "/hrdlog.aspx":
        return hrdlog(q)
    if host == "online.qrz.com" and path == "/bin/xml":
        return qrz_xml(q)
    if host == "www.qrz.com" and path.startswith("/db/"):
        return qrz_page(path[4:])
    if host == "www.hrdlog.net" and path == "/MyPage.aspx":
        return hrdlog_page(q)
    if host == "updates.example":
        if path == "/public/ixsano/VERSION.TXT":
            return 200, first_line("version.txt").encode("ascii"), "text/plain"
        if path == "/public/ixsano/QRZPATTE.TXT":
            with open(data_path("qrzpattern.txt"), "rb") as f:
                return 200, f.read(), "text/plain; charset=utf-8"
        if path == "/hub.php":
            return hub(q)
    if host == "countries.example" and path == "/cf.xml":
        return countries_xml()
    if host == "countries.example" and path == "/scl.xml":
        return unique_calls_xml()
    if host == "feeds.example" and path == "/index2.php":
        return news(q)
    if host == "www.hamlabel.example" and path == "/hub.php":
        return hub(q)
    if host == "www.hamlabel.example" and path == "/donate.php":
        return donate(q)
    if host == "weblog.example" and path == "/logbook":
        return weblog_page(q)
    if host == "weblog.example" and path == "/qslprinted":
        return qsl_printed(q)
    return not_found()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        u = urlsplit(self.path)
        host = u.hostname or (self.headers.get("Host") or "").split(":")[0].lower()
        code, body, ctype = route(host, u.path, u.query)
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    sys.stderr.write("IxsaNo web stand-in on 127.0.0.1:%d, data in %s\n" % (PORT, DATA))
    server.serve_forever()
