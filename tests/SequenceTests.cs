/*
 * xUnit facts that pin the Sort order, GetPointsCenter's mean and null-on-empty result, and
 * Point2D dot product, subtraction and in-place normalize.
 */
using System.Collections.Generic;
using Point2DSequence;
using Xunit;

public class SequenceTests{
	[Fact]
	public void SortRunsFromPlusXTowardsNegativeY(){
		Point2D a=new Point2D(0,0), b=new Point2D(2,0), c=new Point2D(1,3);
		// Around the mean (1,1), b, a and c lie 45°, 135° and 270° clockwise from +X.
		Assert.Equal(new[]{b,a,c},Sequence.Sort(new List<Point2D>{a,b,c}));
	}

	[Fact]
	public void GetPointsCenterIsTheMean(){
		Point2D center=Sequence.GetPointsCenter(new List<Point2D>{new Point2D(0,0),new Point2D(2,0),new Point2D(1,3)});
		Assert.Equal(1,center.X,12);
		Assert.Equal(1,center.Y,12);
	}

	[Fact]
	public void Point2DVectorArithmetic(){
		Point2D v=new Point2D(3,4);
		// 3·1+4·2 gives 11, a dot product.
		Assert.Equal(11,v.operator_mult(new Point2D(1,2)));
		Point2D d=v.operator_sub(new Point2D(1,6));
		Assert.Equal((2.0,-2.0),(d.X,d.Y));
		v.normalize();
		Assert.Equal((0.6,0.8),(v.X,v.Y));
	}

	[Fact]
	public void EmptyListGivesNoPointsAndNoCentre(){
		Assert.Empty(Sequence.Sort(new List<Point2D>()));
		Assert.Null(Sequence.GetPointsCenter(new List<Point2D>()));
	}

	[Fact]
	public void PointOnTheCentreComesLast(){
		Point2D o=new Point2D(0,0), e=new Point2D(1,0), n=new Point2D(0,1), w=new Point2D(-1,0), s=new Point2D(0,-1);
		// The mean is (0,0), so o sits exactly on it and is expected last.
		Assert.Equal(new[]{e,s,w,n,o},Sequence.Sort(new List<Point2D>{o,e,n,w,s}));
	}

	[Fact]
	public void EqualAnglesTakeTheLaterIndexFirst(){
		Point2D near=new Point2D(1,0), far=new Point2D(2,0), w=new Point2D(-3,0);
		// near and far both point along +X from mean (0,0); far, listed later, comes first.
		Assert.Equal(new[]{far,near,w},Sequence.Sort(new List<Point2D>{near,far,w}));
	}
}
