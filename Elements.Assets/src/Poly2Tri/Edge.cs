/*
 * Builds a segment whose P is the lower endpoint (by Y, then by X) and registers it on Q's edge
 * list; equal endpoints throw.
 */
using System;
using System.Collections.Generic;

namespace Elements.Assets.Poly2Tri;

public struct Edge
{
	public TriPoint P;

	public TriPoint Q;

	public Edge(TriPoint p1, TriPoint p2)
	{
		P = p1;
		Q = p2;
		if (p1.Y > p2.Y)
		{
			Q = p1;
			P = p2;
		}
		else if (p1.Y == p2.Y)
		{
			if (p1.X > p2.X)
			{
				Q = p1;
				P = p2;
			}
			else if (p1.X == p2.X)
			{
				throw new Exception($"Edge::Edge: p1 == p2 ({p1} == {p2})");
			}
		}
		Q.EdgeList = Q.EdgeList ?? new List<Edge>();
		Q.EdgeList.Add(this);
	}
}
