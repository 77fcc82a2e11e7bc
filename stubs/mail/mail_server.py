#!/usr/bin/env python3
"""Stand-in for the mail servers that ClassView.AlertsByEmail talks to.

SMTP on 127.0.0.1:25 accepts HELO, MAIL FROM, RCPT TO, DATA and QUIT and stores each message it
accepts as a file in the mailbox folder. POP3 on 127.0.0.1:110 checks USER and PASS against the
ones it was started with and answers STAT with that mailbox's real message count and size.
Usage: mail_server.py [--mailbox DIR] [--user NAME] [--password WORD] [--smtp-port N] [--pop3-port N]
Defaults: $MAIL_STANDIN_DIR or ~/mailbox, $MAIL_STANDIN_USER or "user",
$MAIL_STANDIN_PASSWORD or "password", ports 25 and 110.
"""
import argparse, os, socketserver, threading, time


class Mailbox:
    def __init__(self, folder):
        self.folder = folder
        self.lock = threading.Lock()
        os.makedirs(folder, exist_ok=True)

    def files(self):
        return sorted(os.path.join(self.folder, f) for f in os.listdir(self.folder) if f.endswith(".eml"))

    def store(self, sender, recipients, data):
        with self.lock:
            name = os.path.join(self.folder, "%d-%d.eml" % (time.time() * 1000, len(self.files()) + 1))
            with open(name, "wb") as f:
                f.write(b"X-Mail-From: " + sender + b"\r\nX-Rcpt-To: " + b", ".join(recipients) + b"\r\n" + data)

    def stat(self):
        files = self.files()
        return len(files), sum(os.path.getsize(f) for f in files)


class Smtp(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write(line.encode("ascii") + b"\r\n")

    def handle(self):
        sender, recipients = None, []
        self.reply("220 localhost stand-in SMTP ready")
        for raw in self.rfile:
            command = raw.strip().split(b" ", 1)[0].upper()
            argument = raw.strip()[len(command):].split(b":", 1)[-1].strip()
            if command in (b"HELO", b"EHLO"):
                self.reply("250 localhost")
            elif command == b"MAIL" and argument:
                sender, recipients = argument, []
                self.reply("250 OK")
            elif command == b"RCPT" and argument and sender is not None:
                recipients.append(argument)
                self.reply("250 OK")
            elif command == b"DATA" and recipients:
                self.reply("354 End data with <CR><LF>.<CR><LF>")
                lines = []
                for line in self.rfile:
                    if line.rstrip(b"\r\n") == b".":
                        break
                    lines.append(line[1:] if line.startswith(b"..") else line)
                self.server.mailbox.store(sender, recipients, b"".join(lines))
                sender, recipients = None, []
                self.reply("250 OK message stored")
            elif command == b"RSET":
                sender, recipients = None, []
                self.reply("250 OK")
            elif command == b"NOOP":
                self.reply("250 OK")
            elif command == b"QUIT":
                self.reply("221 Bye")
                return
            else:
                self.reply("503 Bad sequence of commands")


class Pop3(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write(line.encode("ascii") + b"\r\n")

    def handle(self):
        user, signed_in = None, False
        self.reply("+OK stand-in POP3 ready")
        for raw in self.rfile:
            parts = raw.decode("ascii", "replace").strip().split(" ", 1)
            command, argument = parts[0].upper(), parts[1] if len(parts) > 1 else ""
            if command == "USER":
                user = argument
                self.reply("+OK")
            elif command == "PASS" and user is not None:
                signed_in = user == self.server.user and argument == self.server.password
                self.reply("+OK signed in" if signed_in else "-ERR wrong user name or password")
            elif command == "STAT" and signed_in:
                self.reply("+OK %d %d" % self.server.mailbox.stat())
            elif command == "QUIT":
                self.reply("+OK Bye")
                return
            else:
                self.reply("-ERR")


def serve(handler, port, mailbox, user=None, password=None):
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    server = socketserver.ThreadingTCPServer(("127.0.0.1", port), handler)
    server.daemon_threads = True
    server.mailbox, server.user, server.password = mailbox, user, password
    thread = threading.Thread(target=server.serve_forever, daemon=True)
    thread.start()
    return thread


if __name__ == "__main__":
    p = argparse.ArgumentParser()
    p.add_argument("--mailbox", default=os.environ.get("MAIL_STANDIN_DIR", os.path.expanduser("~/mailbox")))
    p.add_argument("--user", default=os.environ.get("MAIL_STANDIN_USER", "user"))
    p.add_argument("--password", default=os.environ.get("MAIL_STANDIN_PASSWORD", "password"))
    p.add_argument("--smtp-port", type=int, default=25)
    p.add_argument("--pop3-port", type=int, default=110)
    a = p.parse_args()
    box = Mailbox(a.mailbox)
    serve(Smtp, a.smtp_port, box)
    serve(Pop3, a.pop3_port, box, a.user, a.password).join()
