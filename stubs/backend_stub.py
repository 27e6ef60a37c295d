#!/usr/bin/env python3
"""Stand-in for the back-end server of PocketVelrevo, which cannot be had here.

It serves the five SOAP web services the client calls (BenutzerService.svc, StammdatenService.svc,
LagerService.svc, Verkauf.svc, Inventur.svc) on 127.0.0.1: SOAP 1.1, document/literal wrapped, as
SoapHttpClientProtocol sends and reads it. Only the operations the client calls are here, each
working on the data loaded from backend_data.json; changes hold until the stand-in stops, and each
one is written as a line to standard output.

    python3 stubs/backend_stub.py --port 8090 [--data stubs/backend_data.json]
"""
import argparse
import json
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.etree import ElementTree
from xml.sax.saxutils import escape

TNS = "http://tempuri.org/"
DC = "http://schemas.datacontract.org/2004/07/ACS.Radix.Interface"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
NIL = "{http://www.w3.org/2001/XMLSchema-instance}nil"
MINDATE = "0001-01-01T00:00:00"

DATA = {}
OPERATIONS = {}


class Items(list):
    """A list serialized as an array: one element per item, named by the item type."""

    def __init__(self, typename, items):
        super().__init__(items)
        self.typename = typename


def operation(service):
    def register(function):
        OPERATIONS[function.__name__] = (service, function)
        return function
    return register


def log(*words):
    print(" ".join(str(w) for w in words), flush=True)


# --- results and messages ---------------------------------------------------------------------

def ok():
    return {"ResultOK": True}


def failed(de, it, en, member="ErrorMessage"):
    messages = [{"Language": lang, "Message": text} for lang, text in (("DE", de), ("IT", it), ("EN", en))]
    return {"ResultOK": False, member: Items("ServiceMessage", messages)}


def same(a, b):
    return (a or "").strip().upper() == (b or "").strip().upper()


def find(table, **keys):
    for row in DATA[table]:
        if all(same(row.get(k), v) for k, v in keys.items()):
            return row
    return None


# --- BenutzerService -------------------------------------------------------------------------

@operation("BenutzerService")
def CheckBenutzer(user, password):
    row = find("benutzer", Name=user)
    if row is None or row["Passwort"] != (password or ""):
        return failed("Benutzer oder Passwort falsch", "Utente o password errati", "Wrong user or password"), {}
    return ok(), {"benutzer": {"ID": row["ID"], "SprID": row["SprID"]}}


@operation("BenutzerService")
def GetUserContext(user):
    row = find("benutzer", Name=user)
    if row is None:
        return failed("Benutzer unbekannt", "Utente sconosciuto", "Unknown user"), {}
    return ok(), {"userContext": {"UserID": row["ID"]}}


# --- StammdatenService -----------------------------------------------------------------------

def read_ais(code):
    """The GS1-128 application identifiers 01, 10 and 21 of a code, or None when it is no such code."""
    if code.startswith("("):
        parts = re.findall(r"\((\d\d)\)([^(]*)", code)
        if "".join("(%s)%s" % p for p in parts) != code:
            return None
        ais = dict(parts)
    else:
        if not re.match(r"01\d{14}", code):
            return None
        ais, pos = {}, 0
        while pos < len(code):
            ai = code[pos:pos + 2]
            if ai == "01":
                value, pos = code[pos + 2:pos + 16], pos + 16
            elif ai in ("10", "21"):
                end = code.find("\x1d", pos)
                end = len(code) if end < 0 else end
                value, pos = code[pos + 2:end], end + 1
            else:
                return None
            ais[ai] = value
    if set(ais) - {"01", "10", "21"} or ("01" in ais and not re.fullmatch(r"\d{14}", ais["01"])):
        return None
    return ais


@operation("StammdatenService")
def DecodeEAN128(barcode):
    ais = read_ais((barcode or "").strip())
    if not ais:
        return {"Art": 0}, {}
    gtin = ais.get("01", "")
    lot = ais.get("21") or ais.get("10")
    if lot:
        return {"Art": 15, "Kodex": gtin[1:], "Losnummer": lot}, {}
    return {"Art": 1, "Kodex": gtin}, {}


def artikel(row):
    texts = [{"Sprid": lang, "Artbezeichnungnohtml": text} for lang, text in row.get("Texte", {}).items()]
    return {"Artid": row["Artid"], "Artkode": row["Artkode"], "Artsuchtext": row["Artsuchtext"],
            "Vkmasskode": row.get("Vkmasskode"), "Artseriennummer": row.get("Artseriennummer", 0),
            "Artlagerbewegung": row.get("Artlagerbewegung", 0), "Vkumrechnung": row.get("Vkumrechnung", 0),
            "Artgesperrt": row.get("Artgesperrt") or MINDATE, "Artikeltexte": Items("Artikeltexte", texts)}


def article_not_found():
    return failed("Artikel nicht gefunden", "Articolo non trovato", "Article not found")


@operation("StammdatenService")
def GetArtikelFromScan(scan):
    for row in DATA["artikel"]:
        if same(row["Artkode"], scan) or (row.get("EAN") and same(row["EAN"], scan)):
            return ok(), {"artikel": artikel(row)}
    return article_not_found(), {}


@operation("StammdatenService")
def GetSeriennummer(seriennummer, artid):
    for row in DATA["seriennummern"]:
        if same(row["Snseriennummer"], seriennummer) and (not artid or same(row["Artid"], artid)):
            return ok(), {"seriennummerObjekt": {"Snid": row["Snid"], "Snseriennummer": row["Snseriennummer"],
                                                 "Artikel": artikel(find("artikel", Artid=row["Artid"]))}}
    return failed("Seriennummer nicht gefunden", "Numero di serie non trovato", "Serial number not found"), {}


# --- LagerService ----------------------------------------------------------------------------

@operation("LagerService")
def GetStellplatz(stplkode, depotid):
    for row in DATA["stellplaetze"]:
        if same(row["Stplkode"], stplkode) and (not depotid or same(row["Depotid"], depotid)):
            return ok(), {"stellplatz": dict(row)}
    return failed("Stellplatz nicht gefunden", "Ubicazione non trovata", "Storing position not found"), {}


def standard_depot():
    return DATA["konfiguration"].get("STANDARD")


@operation("LagerService")
def GetDepotAusKonfig(konfigkey):
    depotid = DATA["konfiguration"].get((konfigkey or "").strip().upper())
    return ({"Depotid": depotid} if depotid else None), {}


def stock(artid=None, depotid=None, stplid=None, snid=None):
    """The stock rows that match every key given."""
    keys = {"Artid": artid, "Depotid": depotid, "Stplid": stplid, "Snid": snid}
    return [row for row in DATA["bestand"] if all(same(row.get(k), v) for k, v in keys.items() if v)]


@operation("LagerService")
def GetSeriennummerLagermengeFromStellplatz(snid, depotid, stplid):
    rows = stock(snid=snid, stplid=stplid) if stplid else stock(snid=snid, depotid=depotid)
    reserved = any(same(r["Snid"], snid) for r in DATA["reservierungen"])
    return ok(), {"lagermenge": sum(r["Menge"] for r in rows), "istReserviert": reserved}


def verfuegbarkeit(artid, depotid, stplid):
    if not find("artikel", Artid=artid):
        return article_not_found(), {}
    if stplid and not depotid:
        place = find("stellplaetze", Stplid=stplid)
        depotid = place["Depotid"] if place else None
    depot = sum(r["Menge"] for r in stock(artid=artid, depotid=depotid)) if depotid else 0
    place = sum(r["Menge"] for r in stock(artid=artid, stplid=stplid)) if stplid else 0
    return ok(), {"verfuegbarkeit": {"LagerbestandDepot": depot, "LagerbestandStellplatz": place}}


@operation("LagerService")
def GetArtikelStellplatzNettoverfuegbarkeit(artid, artmatrixid, depotid, stplid):
    return verfuegbarkeit(artid, depotid, stplid)


@operation("LagerService")
def GetArtikel_ArtikelmatrixStellplatzverfuegbarkeit(artid, artmatrixid, depotid, stplid, mitReservierungen):
    return verfuegbarkeit(artid, depotid, stplid)


@operation("LagerService")
def GetArtikel_Artikelmatrixverfuegbarkeit(artid, artmatrixid, stplid, depotid, mitReservierungen):
    return verfuegbarkeit(artid, depotid, stplid)


# --- Verkauf ---------------------------------------------------------------------------------

def list_not_found():
    return failed("Ladeliste nicht gefunden oder bereits ausgeliefert", "Packinglist non trovata o già consegnata",
                  "Packinglist not found or already delivered")


def open_list(key):
    for row in DATA["ladelisten"]:
        if (same(row["VklfsID"], key) or same(row["Vklfskey"], key)) and not row.get("Ausgeliefert"):
            return row
    return None


def open_position(positionid):
    for liste in DATA["ladelisten"]:
        for row in liste["Positionen"]:
            if same(row["ID"], positionid) and not liste.get("Ausgeliefert"):
                return row
    return None


def position(row, sprid=""):
    art = find("artikel", Artid=row["Artid"])
    place = find("stellplaetze", Stplid=row["Stplid"]) if row.get("Stplid") else None
    umrechnung = art.get("Vkumrechnung", 0)
    erfasst = sum(b["Menge"] for b in row.get("Bewegungen", []))
    vk = (lambda m: m / umrechnung) if umrechnung not in (0, 1) else (lambda m: m)
    return {"ID": row["ID"], "Position": row["Position"], "ArtID": art["Artid"], "ArtKode": art["Artkode"],
            "ArtBeschreibung": art.get("Texte", {}).get((sprid or "").strip().upper()) or art["Artsuchtext"],
            "Stplid": place and place["Stplid"], "Stplkode": place and place["Stplkode"],
            "Depotid": place["Depotid"] if place else standard_depot(), "Menge": row["Menge"],
            "MengeErfasst": erfasst, "VkMenge": vk(row["Menge"]), "VkMengeErfasst": vk(erfasst),
            "Vkumrechnung": umrechnung, "VkMasseinheit": art.get("Vkmasskode"),
            "Seriennummern": Items("VkLadelistePositionSeriennummer",
                                   [{"ID": s["Snid"], "Menge": s["Menge"]} for s in row.get("Seriennummern", [])])}


@operation("Verkauf")
def GetLadelisteByID(idOrKey, firmaid, sprid, detailstufe, mitSeriennummern):
    liste = open_list(idOrKey)
    if liste is None:
        return list_not_found(), {}
    positions = [position(p, sprid) for p in liste["Positionen"]]
    return ok(), {"ladeliste": {"VklfsID": liste["VklfsID"], "Vklfskey": liste["Vklfskey"],
                                "Positionen": Items("VkLadelistePosition", positions)}}


@operation("Verkauf")
def SetLadelistebewMengeStellplatzSeriennummer(positionId, kollonummer, stplid, artid, snid, menge, modus, bemerkung,
                                               userContext):
    row = open_position(positionId)
    if row is None:
        return failed("Position nicht gefunden", "Posizione non trovata", "Position not found")
    if not same(row["Artid"], artid):
        return failed("Falscher Artikel", "Articolo sbagliato", "Wrong article")
    menge = float(menge)
    user = (userContext or {}).get("UserID")
    row.setdefault("Bewegungen", []).append({"Menge": menge, "Stplid": stplid, "Snid": snid, "UserID": user})
    rows = stock(artid=artid, stplid=stplid, snid=snid) if stplid else stock(artid=artid, depotid=standard_depot(), snid=snid)
    if rows:
        rows[0]["Menge"] -= menge
    log("Ladelistebewegung", positionId, artid, stplid or "-", snid or "-", menge, user)
    return ok()


@operation("Verkauf")
def GetLadelisteBewegungKollonummerinfo(positionId, kollonummer, modus):
    row = open_position(positionId)
    if row is None:
        return failed("Position nicht gefunden", "Posizione non trovata", "Position not found"), {}
    infos = [{"Kollonrmenge": b["Menge"]} for b in row.get("Bewegungen", [])]
    return ok(), {"kollonummerinfo": Items("Kollonummerinfo", infos)}


@operation("Verkauf")
def CheckLadeListeDifferenzen(vklfsId, modus, detailstufe):
    liste = open_list(vklfsId)
    if liste is None:
        return list_not_found(), {}
    positions = [p for p in map(position, liste["Positionen"]) if p["MengeErfasst"] != p["Menge"]]
    return ok(), {"positionen": Items("VkLadelistePosition", positions)}


@operation("Verkauf")
def AusliefernLadeliste(vklfsId, drucken, detailstufe, userContext):
    liste = open_list(vklfsId)
    if liste is None:
        return list_not_found(), {}
    liste["Ausgeliefert"] = True
    log("Ausgeliefert", liste["VklfsID"], (userContext or {}).get("UserID"))
    return ok(), {"positionen": Items("VkLadelistePosition", [position(p) for p in liste["Positionen"]])}


@operation("Verkauf")
def GetAuftraegebewListBySNID(snid):
    rows = [{} for r in DATA["reservierungen"] if same(r["Snid"], snid)]
    return ok(), {"auftragbewegungen": Items("VKAuftragbewSN", rows)}


# --- Inventur --------------------------------------------------------------------------------

def inventur_failed(de, it, en):
    return failed(de, it, en, member="Errormessage")


@operation("Inventur")
def GetLagerinventarFromScan(scan):
    row = find("inventuren", Lagerinvkode=scan)
    if row is None:
        return {"Error": "Inventory %s not found" % (scan or "")}, {}
    result = {k: row[k] for k in ("Lagerinvid", "Lagerinvkode", "Lagerinvbezeichnung1")}
    if row.get("Depotid"):
        depot = find("depots", Depotid=row["Depotid"])
        result["Depot"] = {"Depotid": depot["Depotid"], "Depotsummejestellplatz": depot["Depotsummejestellplatz"]}
    return result, {}


@operation("Inventur")
def GetArtikelBestand(artid, depotid, stplid):
    if not find("artikel", Artid=artid):
        return inventur_failed("Artikel nicht gefunden", "Articolo non trovato", "Article not found"), {}
    total = sum(r["Menge"] for r in stock(artid=artid, depotid=depotid, stplid=stplid))
    return ok(), {"bestand": total, "nichtAbfragbar": False}


@operation("Inventur")
def CheckStellplatzOkForInventar(depotid, stplid, artid):
    place = find("stellplaetze", Stplid=stplid)
    if place and same(place["Depotid"], depotid) and any(r["Menge"] > 0 for r in stock(artid=artid, stplid=stplid)):
        return "", {}
    art = find("artikel", Artid=artid)
    return "Article %s is not on storing position %s. Go on?" % (art["Artkode"] if art else artid,
                                                                 place["Stplkode"] if place else stplid), {}


@operation("Inventur")
def CreateLagerinventarbewegung(lagerinvid, datum, artid, seriennummer, stplid, menge):
    if not find("inventuren", Lagerinvid=lagerinvid):
        return inventur_failed("Inventur nicht gefunden", "Inventario non trovato", "Inventory not found")
    art = find("artikel", Artid=artid)
    if art is None:
        return inventur_failed("Artikel nicht gefunden", "Articolo non trovato", "Article not found")
    if art.get("Artseriennummer") == 1 and not find("seriennummern", Snseriennummer=seriennummer or "-", Artid=artid):
        return inventur_failed("Seriennummer nicht gefunden", "Numero di serie non trovato", "Serial number not found")
    count = {"Lagerinvid": lagerinvid, "Datum": datum, "Artid": artid, "Seriennummer": seriennummer or "",
             "Stplid": stplid or "", "Menge": float(menge)}
    DATA["inventurbewegungen"].append(count)
    log("Lagerinventarbewegung", lagerinvid, artid, seriennummer or "-", stplid or "-", count["Menge"], datum)
    return ok()


# --- SOAP ------------------------------------------------------------------------------------

def local(tag):
    return tag.rsplit("}", 1)[-1]


def read(element):
    """A parameter's value: its text, or a dict of its members for a data contract."""
    if element.get(NIL) == "true":
        return None
    if len(element):
        return {local(child.tag): read(child) for child in element}
    return element.text or ""


def write(name, value, prefix="a:"):
    if value is None:
        return ""
    tag = prefix + name
    if isinstance(value, Items):
        inner = "".join(write(value.typename, item) for item in value)
    elif isinstance(value, dict):
        inner = "".join(write(k, v) for k, v in value.items())
    elif isinstance(value, bool):
        inner = "true" if value else "false"
    elif isinstance(value, float) and value.is_integer():
        inner = str(int(value))
    else:
        inner = escape(str(value))
    return "<%s>%s</%s>" % (tag, inner, tag)


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="%s" xmlns:a="%s"><s:Body>%s</s:Body></s:Envelope>'
            % (SOAP, DC, body)).encode("utf-8")


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        service = self.path.strip("/").split(".svc")[0].split("/")[-1]
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            request = ElementTree.fromstring(body).find("{%s}Body" % SOAP)[0]
            name = local(request.tag)
            if name not in OPERATIONS or OPERATIONS[name][0] != service:
                return self.answer(404, envelope(""))
            function = OPERATIONS[name][1]
            given = {local(child.tag): read(child) for child in request}
            arguments = [given.get(p) for p in function.__code__.co_varnames[:function.__code__.co_argcount]]
            answer = function(*arguments)
            result, outs = answer if isinstance(answer, tuple) else (answer, {})
            reply = write(name + "Result", result, "") + "".join(write(k, v, "") for k, v in outs.items())
            self.answer(200, envelope('<%sResponse xmlns="%s">%s</%sResponse>' % (name, TNS, reply, name)))
        except Exception as error:
            fault = "<s:Fault><faultcode>s:Server</faultcode><faultstring>%s</faultstring></s:Fault>" % escape(repr(error))
            self.answer(500, envelope(fault))

    def answer(self, status, payload):
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(payload)))
        self.end_headers()
        self.wfile.write(payload)

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8090)
    parser.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "backend_data.json"))
    options = parser.parse_args()
    with open(options.data, encoding="utf-8") as f:
        DATA.update(json.load(f))
    DATA.setdefault("inventurbewegungen", [])
    server = ThreadingHTTPServer(("127.0.0.1", options.port), Handler)
    log("listening on 127.0.0.1:%d" % options.port)
    server.serve_forever()


if __name__ == "__main__":
    sys.exit(main())
