#!/usr/bin/env python3
# Plain stand-in for FreeCAD's command line program (FreeCADCmd), as FreeCADInterface runs it:
#   FreeCADCmd <script.py>
# It runs the script with small `Part` and `Mesh` modules. Part.read only checks that the CAD file
# exists (it does not parse it); the shape's tessellate() gives a unit cube in its place.
# Mesh.Mesh collects facets and write() saves them as a Wavefront OBJ file. Paths written with
# backslashes are read with the local separator.
import os
import sys
import types


def local_path(path):
    return path.replace("\\", os.sep)


class Shape:
    def tessellate(self, tolerance):
        points = [(x, y, z) for x in (0.0, 1.0) for y in (0.0, 1.0) for z in (0.0, 1.0)]
        facets = [(0, 1, 3), (0, 3, 2), (4, 6, 7), (4, 7, 5), (0, 4, 5), (0, 5, 1),
                  (2, 3, 7), (2, 7, 6), (0, 2, 6), (0, 6, 4), (1, 5, 7), (1, 7, 3)]
        return points, facets


def read(path):
    if not os.path.isfile(local_path(path)):
        raise OSError("File not found: " + path)
    return Shape()


class Mesh:
    def __init__(self):
        self.points = []
        self.facets = []

    def addFacets(self, data):
        points, facets = data
        base = len(self.points)
        self.points.extend(points)
        self.facets.extend(tuple(base + i for i in facet) for facet in facets)

    def write(self, path):
        with open(local_path(path), "w") as f:
            f.write("# Written by the FreeCAD stand-in\n")
            for p in self.points:
                f.write("v %g %g %g\n" % tuple(p))
            for t in self.facets:
                f.write("f %d %d %d\n" % tuple(i + 1 for i in t))


def main(argv):
    if len(argv) != 1:
        print("FreeCAD stand-in: expects one script file", file=sys.stderr)
        return 1
    part = types.ModuleType("Part")
    part.read = read
    mesh = types.ModuleType("Mesh")
    mesh.Mesh = Mesh
    sys.modules["Part"] = part
    sys.modules["Mesh"] = mesh
    with open(argv[0], encoding="utf-8") as f:
        code = f.read()
    exec(compile(code, argv[0], "exec"), {"__name__": "__main__"})
    return 0


if __name__ == "__main__":
    sys.exit(main(sys.argv[1:]))
