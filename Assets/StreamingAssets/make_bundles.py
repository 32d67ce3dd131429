#!/usr/bin/env python3
"""Builds the asset bundles under Android/res/ in the engine stand-in's bundle form (a zip archive whose
entries are the assets under their asset paths) and the manifest bundle res/manifest.png holding the asset
GameAssetsManifest: for each bundle its hash (md5 of the file), CRC-32, dependencies and asset paths.
A bundle is named after its first asset: the path in lower case with the extension .png.
Run from anywhere: python3 Assets/StreamingAssets/make_bundles.py
"""
import hashlib, json, os, struct, zipfile, zlib, io

OUT = os.path.join(os.path.dirname(os.path.abspath(__file__)), "Android", "res")


def png(width, height):
    """A blank white RGB picture."""
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    rows = b"".join(b"\0" + b"\xff" * (3 * width) for _ in range(height))
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(rows)) + chunk(b"IEND", b""))


def wav(seconds, rate=8000):
    """A blank clip of the given length: 8 kHz mono 8-bit silence (the game's .ogg/.mp3 names hold this form)."""
    n = int(seconds * rate)
    return (b"RIFF" + struct.pack("<I", 36 + n) + b"WAVEfmt " + struct.pack("<IHHIIHH", 16, 1, 1, rate, rate, 1, 8)
            + b"data" + struct.pack("<I", n) + b"\x80" * n)


# the UI sounds ButtonScaleTween and ToggleClip name (MusicManager.PlayUIMusic looks under ArtAssets/Music/ui/)
UI_SOUNDS = ["ui_click0%d.ogg" % i for i in range(1, 7)] + [
    "ui_+.ogg", "ui_close.mp3", "ui_login.mp3", "ui_enter.ogg", "ui_touzi.mp3", "ui_advanced.ogg", "ui_open.mp3"] + [
    "ui_open0%d.ogg" % i for i in range(1, 8)] + ["ui_close02.ogg", "ui_xz01.mp3", "ui_xz02.mp3", "ui_fenye.ogg"]

PROBE_PREFAB = {
    "name": "AssetProbe",
    "children": [{"name": "Icon"}],
}

# floating fight texts (Ft_ExpShow, Ft_HUDText): a text with its pooled-text component and a short show clip
# (the EXP line's grows it from scale 0 to 1)
FIGHT_EXP_TXT = {
    "name": "FightExpTxt", "layer": 5,
    "components": [
        {"type": "UnityEngine.RectTransform"},
        {"type": "UnityEngine.UI.Text", "fields": {"text": "", "fontSize": 22, "color": [0.55, 1, 0.35, 1], "raycastTarget": False}},
        {"type": "UnityEngine.CanvasGroup", "fields": {"blocksRaycasts": False}},
        {"type": "UnityEngine.UI.ContentSizeFitter"},
        {"type": "UnityEngine.Animation", "fields": {"clip": {"name": "FightExpTxt_show", "length": 0.2, "curves": [
            {"property": "localScale." + axis, "curve": {"keys": [{"time": 0, "value": 0}, {"time": 0.2, "value": 1}]}}
            for axis in "xyz"]}}},
        {"type": "Ft_ExpText"},
    ],
}
FIGHT_HURT_TXT = {
    "name": "FightHurtTxt", "layer": 5,
    "components": [
        {"type": "UnityEngine.RectTransform"},
        {"type": "UnityEngine.UI.Text", "fields": {"text": "", "fontSize": 30, "color": [1, 1, 1, 1], "raycastTarget": False}},
        {"type": "GradientEffect", "fields": {"m_TopColor": [1, 0.9, 0.2, 1], "m_BottomColor": [1, 0.25, 0.1, 1]}},
        {"type": "UnityEngine.Animation", "fields": {"clip": {"name": "FightHurtTxt_pop", "length": 0.3}}},
        {"type": "Ft_Text"},
    ],
}

# bundles by their first asset: asset path (as the game names it) -> content; dependencies by first asset
BUNDLES = [
    {"ArtAssets/Textures/probe_icon.png": png(8, 8)},
    {"Prefabs/Test/AssetProbe.prefab": json.dumps(PROBE_PREFAB, indent=1).encode(),
     "Prefabs/Test/AssetProbe2.prefab": json.dumps(dict(PROBE_PREFAB, name="AssetProbe2"), indent=1).encode()},
    {"ArtAssets/Music/Fight/hit_01.wav": wav(0.5)},
    {"ArtAssets/Music/ui/" + n: wav(0.3) for n in UI_SOUNDS},
    # background playlist, skill/tip sound, guide voice, step narration, player voice, map sound
    {"ArtAssets/Music/bg/bg_main.ogg": wav(3), "ArtAssets/Music/bg/bg_city.ogg": wav(2)},
    {"ArtAssets/Music/skill/skill_hit.ogg": wav(1)},
    {"ArtAssets/Music/guide/guide_01.ogg": wav(2), "ArtAssets/Music/guide/step_01.ogg": wav(1.5)},
    {"ArtAssets/Music/voice/player_01.ogg": wav(1)},
    {"ArtAssets/Music/map/map_water.ogg": wav(2)},
    {"Prefabs/UI/FightTexts/texts/FightExpTxt.prefab": json.dumps(FIGHT_EXP_TXT, indent=1).encode(),
     "Prefabs/UI/FightTexts/texts/FightHurtTxt.prefab": json.dumps(FIGHT_HURT_TXT, indent=1).encode()},
]
DEPENDS = {
    "Prefabs/Test/AssetProbe.prefab": ["ArtAssets/Textures/probe_icon.png"],
}


def bundle_name(asset_path):
    return os.path.splitext(asset_path)[0].lower() + ".png"


def zip_bytes(entries):
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, "w", zipfile.ZIP_DEFLATED) as z:
        for name, data in entries:
            info = zipfile.ZipInfo(name, date_time=(2020, 1, 1, 0, 0, 0))
            info.compress_type = zipfile.ZIP_DEFLATED
            z.writestr(info, data)
    return buf.getvalue()


def write(name, data):
    path = os.path.join(OUT, name)
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path, "wb") as f:
        f.write(data)


bundles = []
for assets in BUNDLES:
    first = next(iter(assets))
    name = bundle_name(first)
    deps = [bundle_name(d) for d in DEPENDS.get(first, [])]
    data = zip_bytes([("assets/" + a.lower(), content) for a, content in assets.items()])
    write(name, data)
    bundles.append({"name": name, "hash": hashlib.md5(data).hexdigest(), "crc": zlib.crc32(data),
                    "dependencies": deps, "assets": list(assets)})

manifest = {"type": "QuadeNo.Managers.GameAssetsManifest", "fields": {"bundles": bundles}}
write("manifest.png", zip_bytes([("assets/gameassetsmanifest.asset", json.dumps(manifest, indent=1).encode())]))
for b in bundles:
    print("res/" + b["name"], b["hash"], b["crc"])
