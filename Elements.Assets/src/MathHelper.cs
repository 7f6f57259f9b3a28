using Elements.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using MathNet.Numerics.LinearAlgebra;

namespace Elements.Assets;

public static class MathHelper
{
	/// <summary>
	/// Least-squares plane: the normal is the eigenvector of the scatter matrix with the smallest
	/// eigenvalue, i.e. the direction of least spread. Empty points make Average throw
	/// InvalidOperationException.
	/// </summary>
	public static void FitPlane(IList<float3> points, out float3 centroid, out float3 normal)
	{
		// Calculate centroid
		Vector3 c = new Vector3(points.Average(p => p.X), points.Average(p => p.Y), points.Average(p => p.Z));

		// Create matrix A from model points
		var A = Matrix<double>.Build.Dense(3, 3);

		// Covariance of points relative to centroid
		foreach (float3 p in points)
		{
			// Offsets are taken from the centroid so the matrix measures spread, not absolute
			// position.
			Vector3 pp = (Vector3)p - c;
			A[0, 0] += pp.X * pp.X;
			A[0, 1] += pp.X * pp.Y;
			A[0, 2] += pp.X * pp.Z;
			A[1, 0] += pp.Y * pp.X;
			A[1, 1] += pp.Y * pp.Y;
			A[1, 2] += pp.Y * pp.Z;
			A[2, 0] += pp.Z * pp.X;
			A[2, 1] += pp.Z * pp.Y;
			A[2, 2] += pp.Z * pp.Z;
		}

		// Calculate eigendecomposition of matrix A
		var evd = A.Evd();

		// Find smallest eigenvalue
		var evs = evd.EigenValues;
		var evv = evd.EigenVectors;
		// Eigenvalues are compared by real part only; the matrix is symmetric, so they are
		// expected to be real.
		var smallestEV = 0;
		var value = evs[0].Real;
		for (var i = 1; i < 3; i++)
			if (evs[i].Real < value)
			{
				value = evs[i].Real;
				smallestEV = i;
			}

		// Extract normal vector
		Vector3 n = new((float)evv[0, smallestEV], (float)evv[1, smallestEV], (float)evv[2, smallestEV]);

		// Unit normal
		n = Vector3.Normalize(n);
		// The normal's sign is not fixed and may point to either side of the plane.
		centroid = c;
		normal = n;
	}
}
