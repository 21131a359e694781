#!/usr/bin/env python3
"""Stand-in for the till's card terminal, not a real device and not part of the program's build.
It answers the payment requests the till writes into the table OdemeIstekleri of the program's
database: each waiting request (durum 0) gets durum 8 with a progress text, then 1 approved or,
with --reddet, 2 declined with a message.
    python3 stubs/card-terminal/terminal.py [--veritabani PATH] [--reddet]
The database is PATH, else veriler.db in $POS_VERI_KLASORU, else bin/Debug/net48/veriler.db.
Stop it with Ctrl+C."""
import argparse, os, sqlite3, time

parser = argparse.ArgumentParser()
parser.add_argument("--veritabani")
parser.add_argument("--reddet", action="store_true", help="decline every request")
args = parser.parse_args()
here = os.path.dirname(os.path.abspath(__file__))
path = args.veritabani or (os.path.join(os.environ["POS_VERI_KLASORU"], "veriler.db") if os.environ.get("POS_VERI_KLASORU")
                           else os.path.join(here, "..", "..", "bin", "Debug", "net48", "veriler.db"))
print("Kart terminali (taklit):", os.path.abspath(path))

def answer(db, request, state, message):
    db.execute("UPDATE OdemeIstekleri SET durum = ?, mesaj = ? WHERE istekId = ?", (state, message, request))
    db.commit()

while True:
    try:
        db = sqlite3.connect(path, timeout=10)
        for request, amount in db.execute("SELECT istekId, tutar FROM OdemeIstekleri WHERE durum = 0").fetchall():
            print("İstek", request, "tutar", amount)
            answer(db, request, 8, "Kart bekleniyor")
            time.sleep(2)
            answer(db, request, 8, "Banka onayı bekleniyor")
            time.sleep(2)
            if args.reddet:
                answer(db, request, 2, "Reddedildi: yetersiz bakiye")
            else:
                answer(db, request, 1, "Onaylandı")
        db.close()
    except sqlite3.OperationalError as error:  # no database or table yet: the till has not sent anything
        print("Bekleniyor:", error)
    time.sleep(0.5)
