#!/usr/bin/env python3
# Plain stand-in for the Blender program, as BlenderInterface runs it:
#   blender [--disable-autoexec] <input.blend> --background --python <script.py>
# It does not read the .blend file. It runs the script with a small `bpy` module whose
# bpy.ops.export_scene.gltf / .fbx write a minimal file of that format (a glTF binary with one empty
# scene, or an ASCII FBX header) to the requested filepath. Paths written with backslashes are
# read with the local separator.
import json
import os
import struct
import sys
import types


def local_path(path):
    return path.replace("\\", os.sep)


def write_gltf(filepath, **_):
    doc = json.dumps({"asset": {"version": "2.0", "generator": "Blender stand-in"},
                      "scene": 0, "scenes": [{"nodes": []}]}).encode("ascii")
    doc += b" " * (-len(doc) % 4)
    with open(local_path(filepath), "wb") as f:
        f.write(struct.pack("<4sII", b"glTF", 2, 12 + 8 + len(doc)))
        f.write(struct.pack("<I4s", len(doc), b"JSON"))
        f.write(doc)
    return {"FINISHED"}


def write_fbx(filepath, **_):
    with open(local_path(filepath), "w") as f:
        f.write("; FBX 7.4.0 project file\n; Written by the Blender stand-in\n"
                "FBXHeaderExtension:  {\n\tFBXHeaderVersion: 1003\n\tFBXVersion: 7400\n}\n")
    return {"FINISHED"}


def main(argv):
    if "--python" not in argv:
        print("Blender stand-in: only --python <script> is supported", file=sys.stderr)
        return 1
    script = argv[argv.index("--python") + 1]
    blend = [a for a in argv if a.lower().endswith(".blend")]
    if blend and not os.path.isfile(blend[0]):
        print("Blender stand-in: cannot open " + blend[0], file=sys.stderr)
        return 1

    bpy = types.ModuleType("bpy")
    bpy.ops = types.SimpleNamespace(export_scene=types.SimpleNamespace(gltf=write_gltf, fbx=write_fbx))
    sys.modules["bpy"] = bpy
    with open(script, encoding="utf-8") as f:
        code = f.read()
    exec(compile(code, script, "exec"), {"__name__": "__main__"})
    return 0


if __name__ == "__main__":
    sys.exit(main(sys.argv[1:]))
