using System.Collections.Generic;

/// <summary>
/// True where the cell (x, y) is blocked.
/// </summary>
public delegate bool BlockFunc(int x, int y);

/// <summary>
/// A* over grid cells with 8-way steps: 10 a straight step, 14 a diagonal one. Cells with a
/// negative coordinate, and those blockFunc blocks, cannot be entered; the search gives up after
/// ConstTable.MaxSearchPathDepth expanded cells.
/// </summary>
public class Maze
{
    private const int STEP = 10;
    private const int OBLIQUE = 14;

    private readonly BlockFunc _blockFunc;

    public Maze(BlockFunc blockFunc)
    {
        _blockFunc = blockFunc;
    }

    /// <summary>
    /// The end point, whose ParentPoint chain leads back to start, or null when end cannot be
    /// reached. Unless isIgnoreCorner, a diagonal step may not cut past a blocked cell.
    /// </summary>
    public Point FindPath(Point start, Point end, bool isIgnoreCorner)
    {
        List<Point> openList = new List<Point>();
        List<Point> closeList = new List<Point>();
        openList.Add(start);
        for (int depth = 0; openList.Count != 0 && depth < ConstTable.MaxSearchPathDepth; depth++)
        {
            Point point = openList.MinPoint();
            openList.Remove(point);
            closeList.Add(point);
            if (point.X == end.X && point.Y == end.Y)
            {
                return point;
            }
            for (int x = point.X - 1; x <= point.X + 1; x++)
            {
                for (int y = point.Y - 1; y <= point.Y + 1; y++)
                {
                    if (!CanReach(point, x, y, isIgnoreCorner) || closeList.Exists(x, y)) continue;
                    int g = point.G + (x != point.X && y != point.Y ? OBLIQUE : STEP);
                    Point next = openList.Get(new Point(x, y));
                    if (next == null)
                    {
                        next = new Point(x, y);
                        next.H = STEP * System.Math.Max(System.Math.Abs(end.X - x), System.Math.Abs(end.Y - y));
                        openList.Add(next);
                    }
                    else if (g >= next.G)
                    {
                        continue;
                    }
                    next.ParentPoint = point;
                    next.G = g;
                    next.CalcF();
                }
            }
        }
        return null;
    }

    private bool Blocked(int x, int y)
    {
        return x < 0 || y < 0 || (_blockFunc != null && _blockFunc(x, y));
    }

    private bool CanReach(Point from, int x, int y, bool isIgnoreCorner)
    {
        if (Blocked(x, y) || (x == from.X && y == from.Y)) return false;
        if (x == from.X || y == from.Y || isIgnoreCorner) return true;
        return !Blocked(from.X, y) && !Blocked(x, from.Y);
    }
}
