/*
 * A generic pool that creates objects up front, tags each with a sequential integer ID, and hands
 * them out and takes them back by ID. Free IDs wait in a queue, and the map turns an ID back into
 * its object. When no ID is free, GetFreeObject either grows the pool or returns null, depending
 * on the constructor flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class objInPool
{
	/// <summary>
	/// Pool IDs start at 0, so int.MaxValue matches no pool key until a pool assigns an ID.
	/// </summary>
	protected int			m_iUID = int.MaxValue;

	public 		objInPool()
	{
		m_iUID	= int.MaxValue;
	}
	public int UID
	{	
		get{	return m_iUID;}
		set{	m_iUID = value;}
	}
};

// an object pool, container used to offer and recycle object
public class poolContainer<ObjType> where ObjType: objInPool, new()
{
	// these should be hide
	private Dictionary<int, ObjType>		m_mapObjects;
	private Queue<int>						m_quFreeObjects;
	private int								m_iNewUID;
	private int								m_iPoolSize;
	private bool							m_bDynamicAlloc;

	public poolContainer(int iDefaultSize = 4, bool bDynamicAlloc = true)
	{
		_InitObjMap(iDefaultSize);
		m_bDynamicAlloc	= bDynamicAlloc;
	}
	public ObjType GetFreeObject()
	{
		if (m_quFreeObjects.Count == 0)
		{
			if (m_bDynamicAlloc)
			{
				// Growth doubles the pool: size 4 with nothing free adds IDs 4 to 7. A size-zero
				// pool adds one object.
				_CreateNewObjs(m_iPoolSize > 0 ? m_iPoolSize : 1);
			}else
			{
				return null;
			}
		}
		return m_mapObjects[m_quFreeObjects.Dequeue()];
	}
	public void Recycle(ObjType objRecycle)
	{
		// An object whose ID is not a key in this pool is ignored.
		if (m_mapObjects.ContainsKey(objRecycle.UID))
		{
			m_quFreeObjects.Enqueue(objRecycle.UID);
		}else
		{
		}
	}
	private void _InitObjMap(int iPoolSize)
	{
		m_iNewUID	= 0;
		m_iPoolSize	= 0;
		m_mapObjects	= new Dictionary<int, ObjType>();
		m_quFreeObjects	= new Queue<int>();
		_CreateNewObjs(iPoolSize);
	}
	private void _CreateNewObjs(int iAddSize)
	{
		// Creation resumes at the next unused ID, so IDs always run from 0 to size minus one.
		m_iPoolSize	= m_iPoolSize+iAddSize;
		while (m_iNewUID < m_iPoolSize)
		{
			ObjType objTmp	= new ObjType();
			objTmp.UID		= m_iNewUID;
			m_mapObjects.Add(m_iNewUID, objTmp);
			m_quFreeObjects.Enqueue(m_iNewUID);
			m_iNewUID++;
		}
	}
};
