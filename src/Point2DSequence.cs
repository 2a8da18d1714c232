/*
 * Orders points by their angle around the centroid of the set. Sort gets the centroid from
 * GetPointsCenter, then repeatedly scans the unvisited points, measuring each offset against the
 * +X axis with Point2D's subtraction, normalization and dot product, and takes the smallest angle.
 * The output holds the same point objects in the new order.
 */
using System;
using System.Collections.Generic;

namespace Point2DSequence{
    public class Point2D{
        public double X, Y;
        public Point2D(double x,double y){
            X=x;
            Y=y;
        }
		public Point2D(Point2D pt){//拷贝构造函数
			X=pt.X;
			Y=pt.Y;
		}
		/// <summary>
		/// A zero vector divides by zero and leaves both components NaN.
		/// </summary>
		public void normalize(){//向量的正则化
			double length=Math.Sqrt(X*X+Y*Y);
			X/=length;
			Y/=length;
		}
		public double operator_mult(Point2D val){//向量的点成操作
			return X*val.X+Y*val.Y;
		}
		public Point2D operator_sub(Point2D val){//向量的减法
			Point2D result=new Point2D(0,0);
			result.X=X-val.X;
			result.Y=Y-val.Y;
			return result;
		}
    }

    public class Sequence{

		/// <summary>
		/// Returns null for an empty list; each coordinate is divided by the count before summing.
		/// </summary>
		public static Point2D GetPointsCenter(List<Point2D> points){
			if(points.Count<1)return null;

			Point2D center=new Point2D(0,0);
			double x=0;
			double y=0;
			foreach(Point2D point in points){
				x += point.X/points.Count;
				y += point.Y/points.Count;
			}
			center.X=x;
			center.Y=y;
			return center;
		}

        public static List<Point2D> Sort(List<Point2D> xoyPointSet){
			List<Point2D> sortPts=new List<Point2D>();
			List<int> indexSet=new List<int>();
			List<bool> istraversedPtSet= new List<bool>();//访问数组

			int initIndex=0;
			while (initIndex<xoyPointSet.Count){
				istraversedPtSet.Add(false);
				initIndex++;
			}

			Point2D center = GetPointsCenter(xoyPointSet);
			// One full scan per output point, so the cost is quadratic.
			while (indexSet.Count<xoyPointSet.Count){
				double angle =2*Math.PI;
				int smallestIndex =-1;
				int ptIndex=0;
				while(ptIndex<xoyPointSet.Count){
					if (istraversedPtSet[ptIndex]){
						ptIndex++;
						continue;
					}
					Point2D operand1=xoyPointSet[ptIndex].operator_sub(center);
					Point2D operand2=new Point2D(1,0);
					operand1.normalize();
					operand2.normalize();
					// Both vectors are unit length, so this is the cosine; clamping keeps rounding
					// error inside Acos's [-1,1] domain.
					double  len = operand1.operator_mult(operand2);
					if (len > 1.0){
						len = 1.0;
					}
					if (len < -1.0){
						len = -1.0;
					}
					double angleOperand2 = Math.Acos(len);
					// With Y up, angles run clockwise from 0 to 2π: around center (0,0), (1,0)→0,
					// (0,-1)→π/2, (-1,0)→π, (0,1)→3π/2.
					if (operand1.Y > 0.0){
						angleOperand2 = 2*Math.PI - angleOperand2;
					}
					// With >=, a later index wins a tie.
					if (angle >= angleOperand2){
						angle = angleOperand2;
						smallestIndex = ptIndex;
					}
					ptIndex++;
				}
				// A point at the center gives NaN, which never passes the comparison, so this
				// takes the first unvisited index and the loop still ends.
				if (smallestIndex<0){
					smallestIndex=istraversedPtSet.IndexOf(false);
				}
				if (smallestIndex>=0){
					indexSet.Add(smallestIndex);
					istraversedPtSet[smallestIndex]=true;
				}
			}
			foreach(int i in indexSet ){
				sortPts.Add(xoyPointSet[i]);
			}
			return sortPts;
        }
    }
}
