/*
 * Reads "x,y" command-line arguments as points, prints their centre or "no centre" when
 * GetPointsCenter returns null, then prints each point in Sort order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Point2DSequence;

class Program{
	static void Main(string[] args){
		List<Point2D> points=new List<Point2D>();
		foreach(string arg in args){
			string[] xy=arg.Split(',');
			// Invariant culture keeps "." as the decimal point on any locale; an argument without
			// a comma throws because xy[1] does not exist.
			points.Add(new Point2D(double.Parse(xy[0],CultureInfo.InvariantCulture),double.Parse(xy[1],CultureInfo.InvariantCulture)));
		}
		Point2D center=Sequence.GetPointsCenter(points);
		Console.WriteLine(center==null?"no centre":"centre "+Text(center));
		foreach(Point2D point in Sequence.Sort(points)){
			Console.WriteLine(Text(point));
		}
	}

	static string Text(Point2D point){
		return string.Format(CultureInfo.InvariantCulture,"{0},{1}",point.X,point.Y);
	}
}
