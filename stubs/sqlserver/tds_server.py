#!/usr/bin/env python3
# Local stand-in for Microsoft SQL Server: speaks the subset of TDS that Mono's
# System.Data.SqlClient uses and runs the SQL on SQLite.
#
# Usage: python3 tds_server.py PORT DBFILE [SCHEMA.sql]
#   Listens on 127.0.0.1:PORT; every connection gets its own autocommit sqlite3
#   connection to DBFILE. If SCHEMA.sql (T-SQL, batches split by GO lines) is
#   given, its CREATE TABLE / CREATE INDEX statements are run at start for the
#   tables/indexes that do not exist yet. Set TDS_STUB_VERBOSE=1 to log each SQL.
#
# What is served: PRELOGIN (no encryption), LOGIN7 (any user/password), SQL
# batches, RPC sp_executesql (other procedures -> error), transaction-manager
# requests (SqlConnection.BeginTransaction / Commit / Rollback) and attention.
# Every result comes from SQLite; column types come from the declared column type
# when SQLite knows it (INT -> Int32, BIGINT -> Int64, BIT -> Boolean, DATETIME ->
# DateTime, DECIMAL/MONEY -> Decimal, FLOAT -> Double) and otherwise from the values.
import datetime, decimal, os, re, socketserver, sqlite3, struct, sys, uuid

VERBOSE = os.environ.get('TDS_STUB_VERBOSE') == '1'
DEFAULT_DB = 'MarsRoverDatabase'
SERVER_NAME = 'TDS-SQLITE-STUB'
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])   # SQL_Latin1_General_CP1_CI_AS
VERSION = (15, 0, 2000)                                # reported as SQL Server 2019
DT_FMT = '%Y-%m-%d %H:%M:%S.%f'                        # how datetimes are stored in SQLite

# ----------------------------------------------------------------------------
# T-SQL -> SQLite translation (regex based, only what the project needs):
#   * string literals N'..' -> '..' and comments are protected from the rewrites;
#   * [dbo]. / dbo. prefixes dropped; @param -> :param (names lower-cased);
#   * SCOPE_IDENTITY() / @@IDENTITY -> last_insert_rowid(), @@ROWCOUNT -> changes(),
#     @@VERSION -> a string; a `SELECT SCOPE_IDENTITY()` or `SET option ON|OFF`
#     glued to the previous statement without ';' becomes a statement of its own;
#   * ISNULL( -> IFNULL(, LEN( -> LENGTH(, GETDATE()/GETUTCDATE() -> strftime(..),
#     CONVERT(type, x) -> CAST(x AS type), (MAX) sizes dropped, TRAN -> TRANSACTION;
#   * SELECT [DISTINCT] TOP n / TOP (@n) at the start of a statement -> LIMIT n;
#   * CREATE TABLE: INT IDENTITY(1,1) ... PRIMARY KEY -> INTEGER ... PRIMARY KEY
#     AUTOINCREMENT; CLUSTERED/NONCLUSTERED, ON [PRIMARY], WITH (PAD_INDEX..) dropped;
#   * table hints WITH (NOLOCK) dropped;
#   * text columns of CREATE TABLE get COLLATE NOCASE (SQL Server's default collation
#     is case-insensitive; SQLite's NOCASE folds ASCII letters only).
# Statements are split on ';'. T-SQL variables, procedures, IF/BEGIN..END,
# OUTPUT clauses and '+' string concatenation are not translated.
# ----------------------------------------------------------------------------
PROTECT = re.compile(r"(?:(?<![\w@$#])[Nn])?'((?:[^']|'')*)'|--[^\n]*|/\*.*?\*/", re.S)
REWRITES = [(re.compile(p, re.I), r) for p, r in [
    (r'(\[dbo\]|\bdbo)\s*\.\s*', ''),
    (r'\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b', 'last_insert_rowid()'),
    (r'@@ROWCOUNT\b', 'changes()'),
    (r'@@VERSION\b', "('Microsoft SQL Server stand-in on SQLite ' || sqlite_version())"),
    (r'@@SPID\b', '51'),
    (r'(?<!@)@(\w+)', lambda m: ':' + m.group(1).lower()),
    (r'\bISNULL\s*\(', 'IFNULL('),
    (r'\bLEN\s*\(', 'LENGTH('),
    (r'\bGETDATE\s*\(\s*\)', "strftime('%Y-%m-%d %H:%M:%f','now','localtime')"),
    (r'\bGETUTCDATE\s*\(\s*\)', "strftime('%Y-%m-%d %H:%M:%f','now')"),
    (r'\bCONVERT\s*\(\s*(\w+(?:\s*\([^)]*\))?)\s*,\s*([^(),]+)\)', r'CAST(\2 AS \1)'),
    (r'\(\s*MAX\s*\)', ''),
    (r'\bTRAN\b', 'TRANSACTION'),
    (r'\bCOLLATE\s+\w*_CI_\w*', 'COLLATE NOCASE'),
    (r'\bCOLLATE\s+(?!NOCASE\b|BINARY\b|RTRIM\b)\w+', 'COLLATE BINARY'),
    (r'\b(?:BIG|SMALL|TINY)?INT(?:EGER)?\s+IDENTITY\b(?:\s*\(\s*\d+\s*,\s*\d+\s*\))?'
     r'([^,;()]*?\bPRIMARY\s+KEY)', r'INTEGER\1 AUTOINCREMENT'),
    (r'\b(?:BIG|SMALL|TINY)?INT(?:EGER)?\s+IDENTITY\b(?:\s*\(\s*\d+\s*,\s*\d+\s*\))?', 'INTEGER'),
    (r'\b(?:NON)?CLUSTERED\b', ''),
    (r'\b(?:TEXTIMAGE_)?ON\s+\[?PRIMARY\]?', ''),
    (r'\bWITH\s*\(\s*PAD_INDEX[^)]*\)|\b(?:WITH\s*)?\(\s*NOLOCK\s*\)', ''),
    (r'(?<=[^;\s])(\s+SELECT\s+(?:CAST\s*\(\s*)?last_insert_rowid\(\))', r';\1'),
    (r'(?<=[^;\s])(\s+SET\s+\w+\s+(?:ON|OFF)\b)', r';\1'),
]]
CHAR_COLUMN = re.compile(r'(?<![\[\w])((?:N?VAR)?N?CHAR|N?TEXT)\b(\s*\(\s*\d+\s*\))?(?!\s*\(|\s*COLLATE|\s*\])', re.I)
TOP = re.compile(r'^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*(?:\(\s*([^)]+?)\s*\)|(\d+))\s*', re.I)


def translate(sql):
    """T-SQL text -> list of SQLite statements."""
    saved = []

    def protect(m):
        if m.group(0).startswith(('--', '/*')):
            return ' '
        saved.append("'" + m.group(1) + "'")
        return '\x00%d\x00' % (len(saved) - 1)
    text = PROTECT.sub(protect, sql)
    for rx, rep in REWRITES:
        text = rx.sub(rep, text)
    out = []
    for stmt in text.split(';'):
        if not stmt.strip():
            continue
        m = TOP.match(stmt)
        if m:
            stmt = m.group(1) + stmt[m.end():].rstrip() + ' LIMIT ' + (m.group(2) or m.group(3))
        if re.match(r'\s*CREATE\s+TABLE\b', stmt, re.I):
            stmt = CHAR_COLUMN.sub(lambda m: m.group(0) + ' COLLATE NOCASE', stmt)
        out.append(re.sub('\x00(\\d+)\x00', lambda m: saved[int(m.group(1))], stmt).strip())
    return out


def load_schema(db, path):
    if not os.path.exists(path):
        print('tds_server: schema %s not found; starting without it' % path, file=sys.stderr)
        return
    raw = open(path, 'rb').read()
    text = raw.decode('utf-16') if raw[:2] in (b'\xff\xfe', b'\xfe\xff') else raw.decode('utf-8-sig')
    for batch in re.split(r'^\s*GO\s*\d*\s*$', text, flags=re.M | re.I):
        for stmt in translate(batch):
            m = re.search(r'\bCREATE\s+(TABLE|(?:UNIQUE\s+)?INDEX)\b(?!\s+IF\s+NOT)', stmt, re.I)
            if m:
                stmt = stmt[m.start():m.end()] + ' IF NOT EXISTS' + stmt[m.end():]
                try:
                    db.execute(stmt)
                except sqlite3.Error as e:
                    sys.exit('tds_server: %s: %s in\n%s' % (path, e, stmt))


# ----------------------------------------------------------------------------
# Declared SQLite column types -> Python values that carry the SQL Server type.
# ----------------------------------------------------------------------------
INT_TYPES = {n: type('Int%d' % (8 * n), (int,), {'size': n}) for n in (1, 2, 4, 8)}


def _num(s):
    try:
        return int(s)
    except ValueError:
        try:
            return float(s)
        except ValueError:
            return s


def _converter(kind):
    def conv(b):
        s = b.decode('utf-8', 'replace')
        try:
            if kind == 'bit':
                return bool(int(s))
            if kind == 'datetime':
                return datetime.datetime.fromisoformat(s).replace(tzinfo=None)
            if kind == 'decimal':
                return decimal.Decimal(s)
            if kind == 'float':
                return float(s)
            return INT_TYPES[kind](int(s))
        except (ValueError, decimal.InvalidOperation):
            return _num(s)
    return conv


for _names, _kind in [('INT INTEGER', 4), ('BIGINT', 8), ('SMALLINT', 2), ('TINYINT', 1),
                      ('BIT', 'bit'), ('DATETIME DATETIME2 SMALLDATETIME DATE', 'datetime'),
                      ('DECIMAL NUMERIC MONEY SMALLMONEY', 'decimal'), ('FLOAT REAL', 'float')]:
    for _n in _names.split():
        sqlite3.register_converter(_n, _converter(_kind))


# ----------------------------------------------------------------------------
# TDS encoding helpers
# ----------------------------------------------------------------------------
def u16s(s):
    return s.encode('utf-16-le')


def b_varchar(s):
    e = u16s(s)
    return bytes([len(e) // 2]) + e


def us_varchar(s):
    e = u16s(s)
    return struct.pack('<H', len(e) // 2) + e


def token(tok, body):
    return bytes([tok]) + struct.pack('<H', len(body)) + body


def envchange(kind, new, old):
    return token(0xE3, bytes([kind]) + new + old)


def done(status=0, cmd=0, count=0, tok=0xFD):
    return struct.pack('<BHHQ', tok, status, cmd, count)


def error_token(msg, number=50000, cls=16):
    body = struct.pack('<iBB', number, 1, cls) + us_varchar(msg[:4000]) + \
        b_varchar(SERVER_NAME) + b_varchar('') + struct.pack('<i', 1)
    return token(0xAA, body)


DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x1, 0x2, 0x10, 0x20
EPOCH = datetime.datetime(1900, 1, 1)


def column_type(values):
    """Choose (kind, arg) for one result column from its (typed) values."""
    vals = [v for v in values if v is not None]
    kinds = set()
    for v in vals:
        kinds.add('bit' if isinstance(v, bool) else 'int' if isinstance(v, int) else
                  'float' if isinstance(v, float) else 'decimal' if isinstance(v, decimal.Decimal) else
                  'datetime' if isinstance(v, datetime.datetime) else
                  'binary' if isinstance(v, bytes) else 'str')
    if kinds == {'int'}:
        size = max(getattr(v, 'size', 4) for v in vals)
        for v in vals:
            while size < 8 and not (0 <= v < 256 if size == 1 else -(1 << (8 * size - 1)) <= v < 1 << (8 * size - 1)):
                size *= 2
        if all(-(1 << 63) <= v < 1 << 63 for v in vals):
            return 'int', size
    elif kinds <= {'int', 'float'} and 'float' in kinds:
        return 'float', 8
    elif kinds <= {'int', 'decimal'} and 'decimal' in kinds:
        scale = max([0] + [-v.as_tuple().exponent for v in vals if isinstance(v, decimal.Decimal)])
        return 'decimal', min(scale, 38)
    elif len(kinds) == 1 and kinds != {'str'}:
        kind = kinds.pop()
        if kind == 'binary':
            return 'binary', 0xFFFF if max(map(len, vals)) > 8000 else 8000
        return kind, 0
    longest = max([len(u16s(as_text(v))) for v in vals] + [0])
    return 'str', 0xFFFF if longest > 8000 else 8000


def as_text(v):
    if isinstance(v, datetime.datetime):
        return v.strftime(DT_FMT)[:-3]
    if isinstance(v, bool):
        return '1' if v else '0'
    if isinstance(v, bytes):
        return '0x' + v.hex().upper()
    return str(v)


def type_info(kind, arg):
    return {'str': lambda: b'\xE7' + struct.pack('<H', arg) + COLLATION,
            'binary': lambda: b'\xA5' + struct.pack('<H', arg),
            'int': lambda: bytes([0x26, arg]), 'float': lambda: b'\x6D\x08',
            'bit': lambda: b'\x68\x01', 'datetime': lambda: b'\x6F\x08',
            'decimal': lambda: bytes([0x6A, 17, 38, arg])}[kind]()


def encode_value(kind, arg, v):
    if kind in ('str', 'binary'):
        data = None if v is None else u16s(as_text(v)) if kind == 'str' else v
        if arg == 0xFFFF:   # PLP (nvarchar(max) / varbinary(max))
            if data is None:
                return b'\xff' * 8
            return struct.pack('<Q', len(data)) + (struct.pack('<I', len(data)) + data if data else b'') + b'\0' * 4
        return b'\xff\xff' if data is None else struct.pack('<H', len(data)) + data
    if v is None:
        return b'\x00'
    if kind == 'int':
        return bytes([arg]) + int(v).to_bytes(arg, 'little', signed=arg > 1)
    if kind == 'float':
        return b'\x08' + struct.pack('<d', v)
    if kind == 'bit':
        return b'\x01' + bytes([1 if v else 0])
    if kind == 'datetime':
        delta = v - EPOCH
        ticks = round((delta.seconds + delta.microseconds / 1e6) * 300)
        return b'\x08' + struct.pack('<iI', delta.days + ticks // 25920000, ticks % 25920000)
    mag = int(abs(decimal.Decimal(v)).scaleb(arg).to_integral_value())   # decimal
    return b'\x11' + bytes([0 if v < 0 else 1]) + mag.to_bytes(16, 'little')


def result_set(description, rows, emit=True):
    names = [d[0] or '' for d in description]
    types = [column_type([r[i] for r in rows]) for i in range(len(names))]
    out = bytearray(b'\x81' + struct.pack('<H', len(names)))
    for name, (kind, arg) in zip(names, types):
        out += struct.pack('<IH', 0, 0x0009) + type_info(kind, arg) + b_varchar(name[:128])
    for r in rows if emit else ():
        out.append(0xD1)
        for (kind, arg), v in zip(types, r):
            out += encode_value(kind, arg, v)
    return bytes(out)


# ----------------------------------------------------------------------------
# TDS decoding (requests)
# ----------------------------------------------------------------------------
class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        if self.pos + n > len(self.data):
            raise ValueError('truncated TDS message')
        self.pos += n
        return self.data[self.pos - n:self.pos]

    def u8(self):
        return self.take(1)[0]

    def u16(self):
        return struct.unpack('<H', self.take(2))[0]

    def u32(self):
        return struct.unpack('<I', self.take(4))[0]

    def u64(self):
        return struct.unpack('<Q', self.take(8))[0]

    def b_varchar(self):
        return self.take(2 * self.u8()).decode('utf-16-le')

    def plp(self):
        if self.u64() == 0xFFFFFFFFFFFFFFFF:
            return None
        parts = []
        while True:
            n = self.u32()
            if n == 0:
                return b''.join(parts)
            parts.append(self.take(n))


FIXED = {0x30: 1, 0x32: 1, 0x34: 2, 0x38: 4, 0x3A: 4, 0x3B: 4, 0x3C: 8, 0x3D: 8, 0x3E: 8, 0x7A: 4, 0x7F: 8, 0x1F: 0}
NCHARS, CHARS = (0xE7, 0xEF, 0x63), (0xA7, 0xAF, 0x23)


def read_param(r):
    """One RPC parameter -> (name, python value, TDS type)."""
    name, _flags, t = r.b_varchar(), r.u8(), r.u8()
    scale = 0
    if t in FIXED:
        data = r.take(FIXED[t])
    elif t in (0x24, 0x26, 0x68, 0x6D, 0x6E, 0x6F):        # GUID, INTN, BITN, FLTN, MONEYN, DATETIMEN
        r.u8()
        data = r.take(r.u8())
    elif t in (0x37, 0x3F, 0x6A, 0x6C):                    # DECIMAL(N), NUMERIC(N)
        r.u8(), r.u8()
        scale = r.u8()
        data = r.take(r.u8())
    elif t == 0x28:                                        # DATE
        data = r.take(r.u8())
    elif t in (0x29, 0x2A, 0x2B):                          # TIME, DATETIME2, DATETIMEOFFSET
        scale = r.u8()
        data = r.take(r.u8())
    elif t in (0xA5, 0xA7, 0xAD, 0xAF, 0xE7, 0xEF):        # (N)VARCHAR, (N)CHAR, VAR/BINARY
        maxlen = r.u16()
        if t not in (0xA5, 0xAD):
            r.take(5)
        if maxlen == 0xFFFF:
            data = r.plp()
        else:
            n = r.u16()
            data = None if n == 0xFFFF else r.take(n)
    elif t in (0x22, 0x23, 0x63):                          # IMAGE, TEXT, NTEXT
        r.u32()
        if t != 0x22:
            r.take(5)
        n = r.u32()
        data = None if n == 0xFFFFFFFF else r.take(n)
    else:
        raise ValueError('unsupported parameter type 0x%02X for %s' % (t, name))
    if data is None or (not data and t not in NCHARS + CHARS + (0xA5, 0xAD, 0x22)):
        return name, None, t
    return name, decode_value(t, data, scale), t


def decode_value(t, data, scale):
    le = lambda b, signed=True: int.from_bytes(b, 'little', signed=signed)
    if t in NCHARS:
        return data.decode('utf-16-le')
    if t in CHARS:
        return data.decode('cp1252', 'replace')
    if t in (0xA5, 0xAD, 0x22):
        return bytes(data)
    if t in (0x30, 0x34, 0x38, 0x7F, 0x26):
        return le(data, len(data) > 1)
    if t in (0x32, 0x68):
        return bool(data[0])
    if t in (0x3B, 0x3E, 0x6D):
        return struct.unpack('<f' if len(data) == 4 else '<d', data)[0]
    if t in (0x3C, 0x7A, 0x6E):
        raw = le(data) if len(data) == 4 else (le(data[:4]) << 32) | le(data[4:], False)
        return decimal.Decimal(raw) / 10000
    if t in (0x3D, 0x3A, 0x6F):
        if len(data) == 4:
            days, mins = struct.unpack('<HH', data)
            return EPOCH + datetime.timedelta(days=days, minutes=mins)
        days, ticks = struct.unpack('<iI', data)
        return EPOCH + datetime.timedelta(days=days, milliseconds=round(ticks * 10 / 3))
    if t in (0x37, 0x3F, 0x6A, 0x6C):
        return decimal.Decimal(le(data[1:], False)).scaleb(-scale) * (1 if data[0] else -1)
    if t == 0x24:
        return str(uuid.UUID(bytes_le=bytes(data)))
    if t == 0x28:
        return datetime.datetime(1, 1, 1) + datetime.timedelta(days=le(data, False))
    tlen = len(data) - (0 if t == 0x29 else 3 if t == 0x2A else 5)     # TIME / DATETIME2 / DATETIMEOFFSET
    tm = datetime.timedelta(microseconds=le(data[:tlen], False) * 10 ** 6 // 10 ** scale)
    if t == 0x29:
        return (datetime.datetime(1900, 1, 1) + tm).strftime('%H:%M:%S.%f')
    value = datetime.datetime(1, 1, 1) + datetime.timedelta(days=le(data[tlen:tlen + 3], False)) + tm
    return value + datetime.timedelta(minutes=le(data[tlen + 3:])) if t == 0x2B else value


def to_sqlite(v):
    if isinstance(v, datetime.datetime):
        return v.strftime(DT_FMT)[:-3]
    if isinstance(v, decimal.Decimal):
        return int(v) if v == v.to_integral_value() else float(v)
    return v


# ----------------------------------------------------------------------------
# Connection handling
# ----------------------------------------------------------------------------
class Handler(socketserver.BaseRequestHandler):
    def setup(self):
        self.db = sqlite3.connect(self.server.dbfile, isolation_level=None, timeout=30,
                                  detect_types=sqlite3.PARSE_DECLTYPES)
        self.packet_size = self.new_packet_size = 4096
        self.tds, self.nocount, self.fmtonly, self.packet_id, self.xact_id = 0x74000004, False, False, 0, 0

    def finish(self):
        self.db.close()

    def recv_exact(self, n):
        buf = b''
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                raise EOFError
            buf += chunk
        return buf

    def read_message(self):
        data, status = b'', 0
        while not status & 0x01:
            ptype, st, length = struct.unpack('>BBH', self.recv_exact(4))
            self.recv_exact(4)
            data += self.recv_exact(length - 8)
            status |= st
        return ptype, status, data

    def send(self, payload, ptype=0x04):
        size = self.packet_size - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b'']
        out = bytearray()
        for i, chunk in enumerate(chunks):
            self.packet_id = (self.packet_id + 1) % 256
            out += struct.pack('>BBHHBB', ptype, 1 if i == len(chunks) - 1 else 0, len(chunk) + 8, 51, self.packet_id, 0)
            out += chunk
        self.request.sendall(out)

    def handle(self):
        try:
            while True:
                ptype, status, data = self.read_message()
                if status & 0x08:                              # RESETCONNECTION: pooled connection reused
                    self.nocount = self.fmtonly = False
                    if self.db.in_transaction:
                        self.db.execute('ROLLBACK')
                try:
                    handler = {0x12: self.prelogin, 0x10: self.login, 0x01: self.sql_batch, 0x03: self.rpc,
                               0x0E: self.tm_request, 0x06: lambda d: done(DONE_ATTN)}.get(ptype)
                    if handler is None:
                        raise ValueError('unsupported TDS packet type 0x%02X' % ptype)
                    reply = handler(data)
                except Exception as e:       # malformed or unsupported request: report, keep connection
                    print('tds_server: %s' % e, file=sys.stderr)
                    reply = error_token(str(e)) + done(DONE_ERROR)
                self.send(reply)
                self.packet_size = self.new_packet_size        # changed by LOGIN7 only
        except (EOFError, ConnectionError):
            pass

    def prelogin(self, data):
        opts = [(0x00, struct.pack('>BBHH', *VERSION[:2], VERSION[2], 0)), (0x01, b'\x02')]   # ENCRYPT_NOT_SUP
        pos, head, body = 5 * len(opts) + 1, b'', b''
        for tok, val in opts:
            head += struct.pack('>BHH', tok, pos + len(body), len(val))
            body += val
        return head + b'\xff' + body

    def login(self, data):
        self.tds, packet_size = struct.unpack_from('<II', data, 4)

        def field(off):
            start, n = struct.unpack_from('<HH', data, off)
            return data[start:start + 2 * n].decode('utf-16-le')
        database = field(68) or DEFAULT_DB
        size = min(max(packet_size or 4096, 512), 32767)
        if VERBOSE:
            print('LOGIN7: TDS 0x%08X, packet size %d, database %r' % (self.tds, packet_size, database), file=sys.stderr)
        reply = envchange(1, b_varchar(database), b_varchar('master')) + \
            envchange(7, bytes([5]) + COLLATION, b'\x00') + \
            envchange(2, b_varchar('us_english'), b_varchar('')) + \
            envchange(4, b_varchar(str(size)), b_varchar(str(self.packet_size))) + \
            token(0xAD, b'\x01' + struct.pack('>I', self.tds) + b_varchar('Microsoft SQL Server') +
                  bytes([VERSION[0], VERSION[1], VERSION[2] >> 8, VERSION[2] & 0xFF])) + done()
        self.new_packet_size = size
        return reply

    def skip_headers(self, data):
        return struct.unpack_from('<I', data)[0] if self.tds >= 0x72000000 else 0

    def sql_batch(self, data):
        return self.execute(data[self.skip_headers(data):].decode('utf-16-le'), {}, in_proc=False)

    def rpc(self, data):
        r = Reader(data, self.skip_headers(data))
        out = b''
        while r.pos < len(data):
            n = r.u16()
            proc = r.u16() if n == 0xFFFF else r.take(2 * n).decode('utf-16-le')
            r.u16()                                            # option flags
            params = []
            while r.pos < len(data) and data[r.pos] not in (0x80, 0xFF, 0xFE):
                params.append(read_param(r))
            if r.pos < len(data):
                r.u8()                                         # batch separator: another RPC follows
            more = DONE_MORE if r.pos < len(data) else 0
            if proc != 10 and str(proc).lower() not in ('sp_executesql', 'dbo.sp_executesql', 'sys.sp_executesql'):
                out += error_token('stored procedure %s is not supported by the SQLite stand-in' % proc, 2812) + \
                    done(DONE_ERROR | more, tok=0xFE)
                continue
            values = {name.lstrip('@').lower(): to_sqlite(v) for name, v, _ in params[2:]}
            if VERBOSE:
                print('RPC params: %s' % ', '.join('%s:0x%02X' % (n, t) for n, _, t in params), file=sys.stderr)
            out += self.execute(params[0][1] if params else '', values, in_proc=True, more=more)
        return out

    def tm_request(self, data):
        r = Reader(data, self.skip_headers(data))
        kind, desc = r.u16(), struct.pack('<Q', self.xact_id)
        if kind == 5:                                          # TM_BEGIN_XACT
            self.db.execute('BEGIN')
            self.xact_id += 1
            return envchange(8, b'\x08' + struct.pack('<Q', self.xact_id), b'\x00') + done()
        name = r.b_varchar() if r.pos < len(data) else ''
        if kind == 9:                                          # TM_SAVE_XACT
            self.db.execute('SAVEPOINT "%s"' % name.replace('"', '""'))
            return done()
        if kind in (7, 8):                                     # TM_COMMIT_XACT / TM_ROLLBACK_XACT
            if kind == 8 and name:
                self.db.execute('ROLLBACK TO "%s"' % name.replace('"', '""'))
                return done()
            if self.db.in_transaction:
                self.db.execute('COMMIT' if kind == 7 else 'ROLLBACK')
            return envchange(9 if kind == 7 else 10, b'\x00', b'\x08' + desc) + done()
        raise ValueError('transaction manager request %d is not supported' % kind)

    def execute(self, sql, params, in_proc, more=0):
        """Run a T-SQL batch; return the token stream (results, DONE/DONEINPROC[, DONEPROC])."""
        if VERBOSE:
            print('SQL: %r %r' % (sql, params), file=sys.stderr)
        results, error = [], None                              # results: (tokens, status, curcmd, count)
        try:
            statements = translate(sql)
        except Exception as e:
            statements, error = [], e
        for stmt in statements:
            m = re.match(r'(SET|USE)\s+(\w+)(?:\s+(\w+))?', stmt, re.I)
            if m:                                              # session options: accepted, no effect on SQLite
                if m.group(2).upper() in ('NOCOUNT', 'FMTONLY'):
                    setattr(self, m.group(2).lower(), (m.group(3) or '').upper() == 'ON')
                results.append((b'', 0, 0, 0))
                continue
            if self.fmtonly and not re.match(r'(SELECT|WITH)\b', stmt, re.I):
                results.append((b'', 0, 0, 0))                 # SET FMTONLY ON (FillSchema): describe only
                continue
            try:
                cur = self.db.execute(stmt, params)
                if cur.description is not None:
                    rows = cur.fetchmany(1) if self.fmtonly else cur.fetchall()
                    tokens = result_set(cur.description, rows, emit=not self.fmtonly)
                    results.append((tokens, 0 if self.nocount else DONE_COUNT, 0xC1, len(rows) * (not self.fmtonly)))
                else:
                    cmd = {'INSERT': 0xC3, 'DELETE': 0xC4, 'UPDATE': 0xC5}.get(stmt.split(None, 1)[0].upper(), 0)
                    counted = cmd and not self.nocount and cur.rowcount >= 0
                    results.append((b'', DONE_COUNT if counted else 0, cmd, max(cur.rowcount, 0)))
            except Exception as e:                             # sqlite error -> SqlException on the client
                error = e
                break
        if error is not None:
            if VERBOSE:
                print('ERROR: %s' % error, file=sys.stderr)
            results.append((error_token(str(error)), DONE_ERROR, 0, 0))
        results = results or [(b'', 0, 0, 0)]
        out = bytearray()
        for i, (tokens, status, cmd, count) in enumerate(results):
            last = i == len(results) - 1 and not in_proc
            out += tokens + done(status | (0 if last else DONE_MORE), cmd, count, 0xFF if in_proc else 0xFD)
        if in_proc:                                            # RETURNSTATUS + DONEPROC closes the RPC
            out += b'\x79' + struct.pack('<i', 0) + done((DONE_ERROR if error else 0) | more, tok=0xFE)
        return bytes(out)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main(argv):
    if len(argv) not in (3, 4):
        sys.exit('usage: tds_server.py PORT DBFILE [SCHEMA.sql]')
    port, dbfile = int(argv[1]), argv[2]
    db = sqlite3.connect(dbfile, isolation_level=None)
    db.execute('PRAGMA journal_mode=WAL')
    if len(argv) == 4:
        load_schema(db, argv[3])
    db.close()
    server = Server(('127.0.0.1', port), Handler)
    server.dbfile = dbfile
    print('tds_server: SQL Server stand-in on 127.0.0.1:%d, database %s' % (port, dbfile), file=sys.stderr, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main(sys.argv)
