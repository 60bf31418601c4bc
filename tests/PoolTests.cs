/*
 * Checks the pool through its public calls: UIDs are handed out in order, recycled objects return
 * first in first out without new construction, a growing pool adds its size (or one when empty),
 * and a fixed pool yields null when dry.
 */
using Xunit;

public class Item : objInPool
{
	/// <summary>
	/// Shared by every test, so tests compare before and after counts.
	/// </summary>
	public static int s_iBuilt;
	public Item()
	{
		s_iBuilt++;
	}
}

public class PoolTests
{
	[Fact]
	public void HandsOutEachObjectOnce()
	{
		var pool	= new poolContainer<Item>(3);
		Assert.Equal(new[] { 0, 1, 2 }, new[] { pool.GetFreeObject().UID, pool.GetFreeObject().UID, pool.GetFreeObject().UID });
	}

	[Fact]
	public void RecycledObjectsComeBackFirstInFirstOut()
	{
		var pool	= new poolContainer<Item>(2);
		Item objA	= pool.GetFreeObject();
		Item objB	= pool.GetFreeObject();
		int iBuilt	= Item.s_iBuilt;
		pool.Recycle(objB);
		pool.Recycle(objA);
		Assert.Same(objB, pool.GetFreeObject());
		Assert.Same(objA, pool.GetFreeObject());
		// Unchanged count shows that recycled objects were reused, not rebuilt.
		Assert.Equal(iBuilt, Item.s_iBuilt);
	}

	/// <summary>
	/// Size 4 builds 4, and the fifth take grows it by 4 more, so 8; size 0 grows by one, so 1.
	/// </summary>
	[Theory]
	[InlineData(4, 5, 8)]
	[InlineData(0, 1, 1)]
	public void DynamicPoolGrowsByItsSizeOrOneWhenEmpty(int iSize, int iTaken, int iBuiltAfter)
	{
		int iBuilt	= Item.s_iBuilt;
		var pool	= new poolContainer<Item>(iSize);
		for (int i = 0; i < iTaken; i++)
		{
			Assert.Equal(i, pool.GetFreeObject().UID);
		}
		Assert.Equal(iBuiltAfter, Item.s_iBuilt - iBuilt);
	}

	[Fact]
	public void FixedPoolHandsOutNullWhenDry()
	{
		var pool	= new poolContainer<Item>(1, false);
		Assert.NotNull(pool.GetFreeObject());
		Assert.Null(pool.GetFreeObject());
	}

	[Fact]
	public void RecycleIgnoresObjectNeverIssued()
	{
		var pool	= new poolContainer<Item>(1, false);
		pool.GetFreeObject();
		pool.Recycle(new Item());
		Assert.Null(pool.GetFreeObject());
	}
}
