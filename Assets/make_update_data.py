#!/usr/bin/env python3
"""Builds the data of the start's update flow:
- StreamingAssets/Android/: the install package's version bundle update.png (a bundle in the engine stand-in's
  form: a zip whose entries assets/version.txt and assets/files.txt are the version text and the checklist)
  and the level-0 files it lists;
- StreamingAssets/Win/: the PC install's version.txt and files.txt (the PC installer puts them in the
  resource path of game_config.xml);
- CDN/: the folder the stand-in server serves, one version newer: update.png and every file it lists for
  the mobile client, and Win/ with build.txt, version.txt, files.txt and the files for the PC launcher.
Checklist lines: name|hash|size|resType|downloadLevel|order|md5_real|startDown (the PC list reads the first five).
Run from anywhere: python3 Assets/make_update_data.py
"""
import glob, hashlib, io, os, zipfile

ROOT = os.path.dirname(os.path.abspath(__file__))


def zip_bytes(entries):
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, "w", zipfile.ZIP_DEFLATED) as z:
        for name, data in entries:
            z.writestr(zipfile.ZipInfo(name, date_time=(2020, 1, 1, 0, 0, 0)), data, zipfile.ZIP_DEFLATED)
    return buf.getvalue()


def bundle(asset, text):
    return zip_bytes([(asset, text.encode())])


def version_text(app, lua, res, server):
    return "AppVersion=%s\nLuaVersion=%s\nResVersion=%s\nServerVersion=%s\n" % (app, lua, res, server)


# name -> (content, resType, downloadLevel, order, startDown)
V1 = {
    "lua/game/start.lua": (b'-- start script of version 1.0.0\nreturn "1.0.0"\n', 0, 0, 1, 0),
    "res/ui/loading.png": (bundle("assets/ui/loading.txt", "loading"), 1, 0, 2, 0),
    "res/ui/extra.png": (bundle("assets/ui/extra.txt", "extra"), 1, 1, 1, 1),
    "res/scene/near.png": (bundle("assets/scene/near.txt", "near"), 1, 1, 2, 0),
    "res/scene/far.png": (bundle("assets/scene/far.txt", "far"), 1, 2, 1, 0),
}
# the asset bundles and their manifest (made by StreamingAssets/make_bundles.py) ship with the package
RES = os.path.join(ROOT, "StreamingAssets", "Android")
for i, path in enumerate(sorted(glob.glob(os.path.join(RES, "res", "**", "*.png"), recursive=True))):
    name = os.path.relpath(path, RES).replace(os.sep, "/")
    if name not in V1:
        V1[name] = (open(path, "rb").read(), 1, 0, 10 + i, 0)
V2 = dict(V1)
V2["lua/game/start.lua"] = (b'-- start script of version 1.0.1\nreturn "1.0.1"\n', 0, 0, 1, 0)
V2["lua/game/news.lua"] = (b'-- added in version 1.0.1\nreturn "news"\n', 0, 0, 3, 0)


def checklist(files):
    lines = []
    for name in sorted(files):
        data, res_type, level, order, start_down = files[name]
        md5 = hashlib.md5(data).hexdigest()
        lines.append("%s|%s|%d|%d|%d|%d|%s|%d" % (name, md5, len(data), res_type, level, order, md5, start_down))
    return "\n".join(lines) + "\n"


def write(path, data):
    path = os.path.join(ROOT, path)
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path, "wb") as f:
        f.write(data.encode() if isinstance(data, str) else data)


def version_bundle(version, files):
    return zip_bytes([("assets/version.txt", version.encode()), ("assets/files.txt", checklist(files).encode())])


v1 = version_text("1.0.0", "1.0.0", "1.0.0", "1.0.0")
v2 = version_text("1.0.0", "1.0.1", "1.0.1", "1.0.1")

write("StreamingAssets/Android/update.png", version_bundle(v1, V1))
for name, (data, _, level, _, _) in V1.items():
    if level == 0:
        write("StreamingAssets/Android/" + name, data)
write("StreamingAssets/Win/version.txt", v1)
write("StreamingAssets/Win/files.txt", checklist(V1))

write("CDN/update.png", version_bundle(v2, V2))
write("CDN/Win/build.txt", "Game 1.0.1")
write("CDN/Win/version.txt", v2)
write("CDN/Win/files.txt", checklist(V2))
for name, (data, _, _, _, _) in V2.items():
    write("CDN/" + name, data)
    write("CDN/Win/" + name, data)
