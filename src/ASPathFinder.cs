/*
 * Grid path search on cells checked by a BlockFunc. AStarPathFinder runs an A* search in
 * FindPathNode. Its open and closed sets are ASList linked lists ordered by f, and CheckChild
 * scores the eight neighbours of each cell taken from the open list. The public FindPath instead
 * passes the search to a Maze and turns the returned Point chain into a stack of Vector2 cells.
 * Init(maxGridCount, blockFunc) supplies the bounds and the blocking test that both searches read.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// One search cell. g is the step cost from the start, h is the estimate to the goal, and f is
/// their sum. parent is the cell this one was reached from, so following parents from the goal
/// gives the path backwards.
/// </summary>
public class ASNode 
{
	public ASNode parent;

    public int x;
	public int y;

	public double f;	
	public double g;	
	public double h;
	
	public ASNode()
	{
		parent	= null;
		x = y = -1;
		f = g = h = 0;
	}
}
////链接式构建链表
internal class ASLink
{
    public ASNode me;
    public ASLink next;

	public ASLink()
	{
		me = null;
		next = null;
	}
}
/// <summary>
/// Singly linked list behind a sentinel head whose me stays null, so entries start at
/// mListHead.next. Push keeps entries in ascending f, so Pop takes a lowest-f node.
/// </summary>
internal class ASList
{
    protected ASLink mListHead;

    public ASList()
    {
        mListHead = new ASLink();
    }

    public void Clear()
    {
        ASLink cur;
        while (mListHead.next != null)
        {
            cur = mListHead.next;
            mListHead.next = mListHead.next.next;
            cur.me = null;
        }
    }

    /// <summary>
    /// Unlinks and returns the first node at (x, y), or null if there is none. prev trails cur so
    /// that the predecessor can be relinked.
    /// </summary>
    public ASNode Remove(int x, int y)
    {
        ASLink cur = mListHead.next;
        ASLink prev = mListHead;

        while (cur != null)
        {
            ASNode node = cur.me;

            if (node.x == x && node.y == y)
            {
                prev.next = cur.next;
                cur = null;
                return node;
            }
            prev = cur;
            cur = cur.next;
        }

        return null;
    }

    /// <summary>
    /// Call this after a listed node's f changes: unlinking the node and pushing it again restores
    /// the f ordering. Nothing happens if (x, y) is not in the list.
    /// </summary>
    public void Resort(int x, int y)
    {
        ASLink cur = mListHead.next;
        ASLink prev = mListHead;
        ASNode node = null;

        while (cur != null)
        {
            ASNode n = cur.me;

            if (n.x == x && n.y == y)
            {
                node = n;
                prev.next = cur.next;
                cur = null;
                break;
            }
            prev = cur;
            cur = cur.next;
        }

        if (node != null)
        {
            Push(node);
        }
    }

    public ASLink Exists(int x, int y)
    {
        ASLink cur = mListHead.next;

        while (cur != null)
        {
            ASNode node = cur.me;

            if (node.x == x && node.y == y)
            {
                break;
            }
            cur = cur.next;
        }

        return cur;
    }

    public bool IsEmpty()
    {
        return mListHead.next == null;
    }

    public ASNode Pop()
    {
        if (mListHead.next == null)
        {
            return null;
        }

        ASNode node = mListHead.next.me;

        ASLink newNode = mListHead.next.next;
        mListHead.next = newNode;

        return node;
    }

    public void Push(ASNode node)
    {
        ASLink cur = mListHead.next;
        ASLink prev = mListHead;
        // Stops at the first entry whose f is not smaller, so a new node goes ahead of existing
        // entries with equal f. Example: f values 2, 5, 5 plus a new 5 give 2, new 5, 5, 5.
        while (cur != null && node.f > cur.me.f)
        {
            prev = cur;
            cur = cur.next;
        }

        ASLink newNode = new ASLink();
        newNode.me = node;
        newNode.next = cur;

        prev.next = newNode;
    }
}

public class AStarPathFinder
{
    private ASList mOpenList;
    private ASList mClosedList;
    private Vector2 mEndPos;
    private Vector2 _maxGridCount = Vector2.zero;
    List<GameObject> spheres = new List<GameObject>();

	private Vector3[] pathes;

	public int lastId;


    public AStarPathFinder()
	{
		Init();
    }
	/// <summary>
	/// The constructor creates the open and closed lists, but the bounds and blocking test stay
	/// unset until Init(maxGridCount, blockFunc) is called.
	/// </summary>
	static public AStarPathFinder Instance = new AStarPathFinder();

	public void Init(Vector2 maxGridCount,BlockFunc blockFunc)
	{
		_maxGridCount = maxGridCount;
		_blockFunc = blockFunc;
	}

    
	/// <summary>
	/// Chebyshev distance, max(|dx|, |dy|): (0,0) to (3,5) gives 5. Straight steps cost 1 and
	/// diagonal steps 1.4, so this value never exceeds the cost of any route to the goal.
	/// </summary>
	private double ASFinderFunc(float x1, float y1, float x2, float y2)
	{
		return Mathf.Max(Mathf.Abs(x1 - x2), Mathf.Abs(y1 - y2));
	}


	private double ASFinderFunc(int x1, int y1, int x2, int y2)
	{
		return Mathf.Max(Mathf.Abs(x1 - x2), Mathf.Abs(y1 - y2));
	}

	IEnumerator drawPath()
	{
		while (true)
		{
			yield return null;

			if(pathes!=null && pathes.Length>0)
			{
				for(int i=0;i<spheres.Count;i++)
				{
					GameObject.Destroy(spheres[i]);
				}
				spheres.Clear();

				var start = pathes[0];

				for(int i=1;i<pathes.Length;i++)
				{
					Debug.DrawLine(start, pathes[i]);

					GameObject sphere= GameObject.CreatePrimitive(PrimitiveType.Sphere);
					sphere.transform.position = pathes[i];
					spheres.Add(sphere);
					start = pathes[i];
				}
			}
		}
	}

    private void Init()
    {
        mOpenList = new ASList();
        mClosedList = new ASList();

        mEndPos = Vector2.zero;

    }

    private ASNode FindPathNode(Vector2 srcGridPos,Vector2 desGridPos)
    {
        mClosedList.Clear();
        mOpenList.Clear();


        // A destination outside 0..maxGridCount-1 on either axis fails before any search starts.
        if (desGridPos.x < 0 || desGridPos.y < 0 || desGridPos.x >= _maxGridCount.x || desGridPos.y >= _maxGridCount.y)
            return null;


        ClearPath();

        mEndPos = desGridPos;

        ASNode node = new ASNode();
        node.x = (int)srcGridPos.x;
        node.y = (int)srcGridPos.y;
        node.g = 0;
		node.h = ASFinderFunc(node.x, node.y, mEndPos.x, mEndPos.y);
		node.f = node.g + node.h;
        mOpenList.Push(node);

		var time = 0;



		ASNode minNode=null;

        while (!mOpenList.IsEmpty())
        {
			// Gives up after ConstTable.MaxSearchPathDepth expansions and returns minNode.
			if (time++ > ConstTable.MaxSearchPathDepth)
			{
				return minNode;
			}

            ASNode topNode = mOpenList.Pop();
            mClosedList.Push(topNode);

            int x = topNode.x;
            int y = topNode.y;

            if (x == (int)mEndPos.x && y == (int)mEndPos.y)
            {
                return topNode;
            }

            // Expands all eight neighbours, diagonals first. Later pushes with equal f go ahead of
            // earlier ones, so this order affects which tied child is popped next.
            CheckChild(x - 1, y - 1, topNode);
            CheckChild(x + 1, y - 1, topNode);
            CheckChild(x + 1, y + 1, topNode);
            CheckChild(x - 1, y + 1, topNode);
            CheckChild(x + 1, y, topNode);
            CheckChild(x, y - 1, topNode);
            CheckChild(x, y + 1, topNode);
            CheckChild(x - 1, y, topNode);
        }
        ClearPath();


		Debug.Log("Can not find Path from:" + srcGridPos.ToString() + " to:" + desGridPos.ToString());
		return null;
    }

    /// <summary>
    /// Truncates both positions to int cells and searches with a Maze built on the stored blocking
    /// function. A null result from the maze is returned as null.
    /// </summary>
    public Stack<Vector2> FindPath(Vector2 srcGridPos, Vector2 desGridPos)
    {
        Maze maze = new Maze(_blockFunc);
        Point statePoint = new Point((int) srcGridPos.x, (int) srcGridPos.y);
        Point finishPoint = new Point((int) desGridPos.x, (int) desGridPos.y);
        Point parent = maze.FindPath(statePoint, finishPoint, true);
        if (parent == null)
        {
            return null;
        }

        Stack<Vector2> st = new Stack<Vector2>();

        // Walking the ParentPoint links pushes the returned point first and the chain's root last,
        // so popping yields the root first.
        Point parentPoint = parent;
        do
        {
            if (parentPoint != null)
            {
                st.Push(new Vector2(parentPoint.X, parentPoint.Y));
                parentPoint = parentPoint.ParentPoint;

            }
        } while (parentPoint != null);

        return st;
    }

    public void ClearPath()
    {
        mClosedList.Clear();
        mOpenList.Clear();
    }


	BlockFunc _blockFunc;

	/// <summary>
	/// Returns false for negative coordinates, blocked cells and closed cells. Otherwise it opens
	/// the cell, or re-parents it if this route is cheaper, and returns true.
	/// </summary>
	bool CheckChild(int x, int y, ASNode parent)
    {
        if (x < 0 || y < 0)
        {
            return false;
        }

		if (_blockFunc != null && _blockFunc(x,y)) //障碍物
			return false;

        double g;
        // A step that changes both coordinates is diagonal and costs 1.4; any other step costs 1.
        // From (3,3) with g 2.0, (4,4) gets 3.4 and (4,3) gets 3.0.
        if (parent.x != x && parent.y != y)
        {
            g = parent.g + 1.4;
        }
        else
        {
            g = parent.g + 1;
        }


        ASLink opne = mOpenList.Exists(x, y);
        ASLink closed = mClosedList.Exists(x, y);
        bool inOpne = opne != null;
        bool inClosed = closed != null;
        if (inClosed)
            return false;

        if (!inOpne && !inClosed)
        {
            ASNode node = new ASNode();
            node.g = g;
			node.h = ASFinderFunc(x, y, mEndPos.x, mEndPos.y);

            node.f = node.g + node.h;

            node.x = x;
            node.y = y;
            node.parent = parent;

            mOpenList.Push(node);
        }
        else if (inOpne)
        {
            ASNode node = opne.me;

			// Only a strictly smaller g re-parents the node. h stays the same, so f falls by the
			// same amount and Resort moves the node forward.
			if (g < node.g)
			{
			    node.parent = parent;
			    node.g = g;
			    node.f = node.g + node.h;
			    mOpenList.Resort(x, y);
			}
        }

        return true;
    }
}


public class Point
{
	public Point(int x, int y)
	{
		X = x;
		Y = y;
	}

	public Point ParentPoint { get; set; }
	public int F { get; set; }
	public int G { get; set; }

	public int H { get; set; }
	public int X { get; set; }
	public int Y { get; set; }


	public void CalcF()
	{
		F = G + H;
	}
}

public static class ListHelper
{
	public static bool Exists(this List<Point> points, Point point)
	{
		foreach (var p in points)
		{
			if (p.X == point.X && p.Y == point.Y)
			{
				return true;
			}
		}

		return false;
	}

	public static bool Exists(this List<Point> points, int x, int y)
	{
		foreach (var p in points)
		{
			if (p.X == x && p.Y == y)
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// OrderBy is stable, so the earliest point with the lowest F wins ties. It sorts a copy,
	/// leaving the caller's list order alone. An empty list throws at points[0].
	/// </summary>
	public static Point MinPoint(this List<Point> points)
	{
		points = points.OrderBy(p => p.F).ToList();

		return points[0];
	}

	public static void Add(this List<Point> points, int x, int y)
	{
		var p = new Point(x, y);
		points.Add(p);
	}

	public static Point Get(this List<Point> points, Point point)
	{
		foreach (var p in points)
		{
			if (p.X == point.X && p.Y == point.Y)
			{
				return p;
			}
		}

		return null;
	}

	public static void Remove(this List<Point> points, int x, int y)
	{
		foreach (var p in points)
		{
			if (p.X == x && p.Y == y)
			{
				// The break is needed: continuing a foreach over a List after Remove would throw
				// InvalidOperationException.
				points.Remove(p);
				break;
			}
		}
	}
}
