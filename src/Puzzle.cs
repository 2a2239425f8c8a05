/*
 * Builds a sliding-tile puzzle. GridManager maps cell indices to world positions and to texture
 * slices. TileController reads that grid to spawn one tile and one Node per cell, then swaps tiles
 * between nodes, finds neighbours and the hidden tile, and checks for the solved state. Tile
 * passes mouse clicks to GameController. GridManager.instance must be set before any Node or
 * TileController is built, and TileController writes the grid size before anything reads it.
 */
using System.Collections.Generic;
using UnityEngine;

public class GridManager : MonoBehaviour
{
    #region 单例对象 + Awake()
    /// <summary>
    /// Set in Awake. Node and TileController read it when they are built, so this component must
    /// wake first.
    /// </summary>
    public static GridManager instance;

    private void Awake()
    {
        instance = this;
    }

    #endregion

    #region 调试
    public bool showGrid = true;

    private void OnDrawGizmos()
    {
        Gizmos.color = Color.yellow;
        Gizmos.DrawSphere(transform.position, 0.2f);
        if (showGrid)
        {
            DebugDrawGrid(Origin, CellSize, numOfRows, numOfColumns, Color.blue);
        }
    }

    /// <summary>
    /// Draws rows+1 horizontal and columns+1 vertical lines so that every cell is enclosed. A 3 by
    /// 3 grid gets four lines each way.
    /// </summary>
    private void DebugDrawGrid(Vector3 _origin, float _cellSize, int _numOfRows, int _numOfColumns, Color _color)
    {
        //先画横线
        for (int row = 0; row <= _numOfRows; row++)
        {
            Vector3 start = _origin + row * _cellSize * Vector3.up;
            Vector3 end = start + _cellSize * _numOfColumns * Vector3.right;
            Debug.DrawLine(start, end, _color);
        }

        //画竖线
        for (int col = 0; col <= _numOfColumns; col++)
        {
            Vector3 start = _origin + col * _cellSize * Vector3.right;
            Vector3 end = start + _cellSize * _numOfRows * Vector3.up;
            Debug.DrawLine(start, end, _color);
        }
    }

    #endregion
    //行数
    public int numOfRows = 3;
    //列数
    public int numOfColumns = 3;
    //最大的行有多高
    public float gridHeight = 10;
    //边长
    public float CellSize
    {
        // Cells are square, so the side is the height divided by the rows. A gridHeight of 10 with
        // 3 rows gives cells about 3.33 units wide.
        get { return gridHeight / numOfRows; }
    }
    //格子总数
    public int CellCount
    {
        get { return numOfRows * numOfColumns; }
    }

    //返回网格对应部分的左下角坐标
    private Vector3 Origin
    {
        get
        {
            float _gridHeight = gridHeight;    //自动生成高度
            // Width keeps the cells square. A height of 10 with 3 rows and 4 columns gives a width
            // of 13.33, and Origin sits half of each below and left of the transform, which
            // centres the grid on it.
            float _gridWidth = _gridHeight * numOfColumns / numOfRows;    //自动生成宽度
            return transform.position - new Vector3(_gridWidth / 2, _gridHeight / 2, 0);    //返回网格Grid的坐标
        }
    }

    //输入【X行X列】，计算【cellCenter】
    public Vector3 GetCellCenter(int _row, int _col)
    {
        // Row 0, column 0 gives Origin plus half a cell on each axis.
        Vector3 pos = new Vector3(CellSize / 2, CellSize / 2, 0);//考虑偏移量

        // Row 1, column 2 with a CellSize of 2 gives a centre at Origin plus (5, 3, 0).
        pos += new Vector3(_col * CellSize, _row * CellSize, 0);//加多偏移量

        return Origin + pos;
    }
    //输入【第N格】，计算【cellCenter】
    public Vector3 GetCellCenter(int _index)
    {
        return GetCellCenter(GetRow(_index), GetCol(_index));
    }

    //某个格子所在是第几行
    //0是底行
    public int GetRow(int _index)
    {
        // Indices run row by row from the bottom. With 3 columns, index 7 is row 2, column 1.
        return _index / numOfColumns;
    }

    //某个格子所在是第几列
    //0是左侧
    public int GetCol(int _index)
    {
        return _index % numOfColumns;
    }

    //得到索引
    public int GetIndex(int _row,int _col)
    {
        // Coordinates off the grid throw here, and GetNode relies on that exception to report a
        // missing neighbour.
        if (_row < 0 || _row >= numOfRows || _col < 0 || _col >= numOfColumns)
        {
            throw new UnityException("越界");
        }
        return _col + _row * numOfColumns;
    }

    //Tile贴图偏移量
    public Vector2 GetCellMatOffset(int _index)
    {
        // Texture offsets grow upward like the rows do. Index 7 in a 3 by 3 grid samples from
        // offset (1/3, 2/3) with a scale of (1/3, 1/3), which is its own slice of the picture.
        return new Vector2((float)GetCol(_index) / numOfColumns, (float)GetRow(_index) / numOfRows);
    }
    //Tile贴图缩放量
    public Vector2 GetCellMatScale()
    {
        return new Vector2(1 / (float)numOfColumns, 1 / (float)numOfRows);
    }
}

//控制多个Tile及其坐标的关系
//Node和Tile是两个分离的物体
public class Node
{
    //携带Tile对象的引用
    public Tile tile;
    //格子坐标
    public Vector3 position;
    //第几格
    public int index;

    public Node(int _index)
    {
        this.index = _index;
        // The position is fixed at construction from the grid's current size, so the grid
        // dimensions must be set before any Node is made.
        position = GridManager.instance.GetCellCenter(_index);
    }

    //获得Tile所在行
    public int Row
    {
        get { return GridManager.instance.GetRow(index); }
    }
    //获得Tile所在列
    public int Col
    {
        get { return GridManager.instance.GetCol(index); }
    }
}

public class Tile : MonoBehaviour
{
    private TileController tileController;
    private bool isHide = false;

    public bool IsHide
    {
        get { return isHide; }
        set
        {
            isHide = value;
            // Hiding only disables the renderer; the object stays in the tile and node lists.
            renderer.enabled = !isHide;
        }
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnMouseDown()
    {
                GameController.instance.OnTileHit(this);
		GameController.instance.OnQzjiao(this);
    }
}

public class TileController
{
    public static TileController instence;

    //网格
    private List<Node> nodes;
    //单位Tile
    private List<Tile> tiles;
    //原图
    public GameObject origPic;

    //唯一隐藏片
    private Tile hideTile;

    public Tile HideTile
    {
        get { return hideTile; }
        private set { hideTile = value; }
    }

    void Awake()
    {
        instence = this;
    }

    /// <summary>
    /// Defaults to a 3 by 3 grid that uses the prefab's own texture.
    /// </summary>
    public TileController()
        : this(3, 3, null)
    {

    }

    public TileController(int _numOfRows, int _numOfColumns, Texture _pic)
    {
        // Set first, because CellSize, CellCount and every Node position read these values.
        GridManager.instance.numOfRows = _numOfRows;
        GridManager.instance.numOfColumns = _numOfColumns;

        nodes = new List<Node>();
        tiles = new List<Tile>();

        //单位Tile预制
        GameObject prefabTile = Resources.Load<GameObject>("prefab/tile");
        //若自定义原图
        if (_pic != null)
        {
            //替换单位Tile贴图
            prefabTile.renderer.sharedMaterial.mainTexture = _pic;
        }
        //原图预制
        GameObject prefabOig = Resources.Load<GameObject>("prefab/origPic");
        //生成原图
        origPic = Object.Instantiate(prefabOig) as GameObject;
        //若自定义原图
        if (_pic != null)
        {
            // The texture goes on the prefab's sharedMaterial above, so every spawned tile shows
            // _pic. The material property here affects only this picture instance.
            origPic.renderer.material.mainTexture = _pic;
        }
        else
        {
            origPic.renderer.material.mainTexture = prefabTile.renderer.sharedMaterial.mainTexture;    //默认原图和单位Tile同图
        }
        origPic.transform.position = GridManager.instance.transform.position + new Vector3(0, 0, -0.5f);    //将原图放置在灰色底盘上
        origPic.transform.localScale = new Vector3(GridManager.instance.CellSize * GridManager.instance.numOfColumns, GridManager.instance.CellSize * GridManager.instance.numOfRows, 1);
        origPic.renderer.enabled = false;    //刚开始不显示原图，使之不挡住小Tile
        if (GameController.instance != null)
        {
            origPic.transform.parent = GameController.instance.transform;
        }

        //生成单位Tile
        for (int i = 0; i < GridManager.instance.CellCount; i++)
        {
            GameObject go = Object.Instantiate(prefabTile) as GameObject;
            go.name = "tile" + i;
            //缩放【单位Tile】游戏对象
            go.transform.localScale = GridManager.instance.CellSize * Vector3.one;
            //通过Offset Scale缩放【单位Tile】贴图
            go.renderer.material.mainTextureScale = GridManager.instance.GetCellMatScale();
            // Tile i shows the slice for index i, so tiles[i] is the piece that belongs in
            // nodes[i].
            go.renderer.material.mainTextureOffset = GridManager.instance.GetCellMatOffset(i);
            Tile tile = go.GetComponent<Tile>();
            if (tile == null)
            {
                throw new UnityException("tile的预制中没有Tile脚本");
            }
            //添加【单位Tile】到数组
            tiles.Add(tile);
            //创建节点
            Node node = new Node(i);
            //节点添加到数组
            nodes.Add(node);

            // Node i starts holding tile i, which is the solved arrangement. Later swaps change
            // only node.tile and never node positions.
            node.tile = tile;
            if (GameController.instance != null)
            {
                tile.transform.parent = GameController.instance.transform;
            }
        }
        // Moves each tile onto its node's cell centre. Call it again after swaps so the view
        // matches the nodes.
        ResetTilesPos();

        //记录需要隐藏的Tile索引（当前设置为右下角）
        SetHideTile(GridManager.instance.numOfColumns - 1);
    }

    //Hide指定的节点位置
    public void SetHideTile(int _index)
    {
        // Every tile is shown first, so exactly one stays hidden afterwards. An index outside the
        // tile list makes the indexer throw.
        foreach (var tile in tiles)
        {
            tile.IsHide = false;
        }
        tiles[_index].IsHide = true;
        HideTile = tiles[_index];
    }

    // 所有的tile的渲染位置  与  node上的位置信息  保持一致
    public void ResetTilesPos()
    {
        foreach (var node in nodes)
        {
            node.tile.transform.position = node.position;
        }
    }

    //根据偏移量 与 节点信息，返回该tile周围的tile的节点
    public Node GetNode(Node _node, int rowDir, int colDir)
    {
        int row = _node.Row;
        int col = _node.Col;

        try
        {
            // A neighbour off the grid makes GetIndex throw, and the catch turns that into null.
            // For example, GetDownNode on a bottom-row node returns null.
            return nodes[GridManager.instance.GetIndex(row + rowDir, col + colDir)];
        }
        catch
        {
            return null;
        }
    }
    //上
    public Node GetUpNode(Node _node)
    {
        return GetNode(_node, 1, 0);
    }
    //下
    public Node GetDownNode(Node _node)
    {
        return GetNode(_node, -1, 0);
    }
    //左
    public Node GetLeftNode(Node _node)
    {
        return GetNode(_node, 0, -1);
    }
    //右
    public Node GetRightNode(Node _node)
    {
        return GetNode(_node, 0, 1);
    }

    //交换两个相邻node中的tile
    public bool ExchangeTile(Node _node1, Node _node2)
    {
        // Null comes from GetNode when the neighbour is off the grid, and it means no swap.
        if (_node1 == null || _node2 == null)
        {
            return false;
        }

        float distance = Mathf.Sqrt(Mathf.Pow(_node1.Row - _node2.Row, 2) + Mathf.Pow(_node1.Col - _node2.Col, 2));

        // Row or column neighbours give a distance of 1. A diagonal gives about 1.41 and the same
        // node gives 0, so both are refused.
        if (!Mathf.Approximately(distance, 1))
        {
            return false;
        }

        // Only the node-to-tile links swap; the tile transforms move when ResetTilesPos runs.
        Tile tempTile = _node1.tile;
        _node1.tile = _node2.tile;
        _node2.tile = tempTile;

        return true;
    }

    //交换两个node中的tile
    public void QexchangeTile(Node node1, Node node2)
    {
        // Unlike ExchangeTile, this swaps any two nodes with no null or adjacency check.
        Tile tempTile = node1.tile;
        node1.tile = node2.tile;
        node2.tile = tempTile;
    }

    //根据目标tile，找到tile号的node
    public Node GetNodeWithTile(Tile _tile)
    {
        Node tempNode = null;
        // The loop keeps scanning after a match, so it returns the last node holding the tile, or
        // null if none does.
        foreach (var node in nodes)
        {
            if (node.tile == _tile)
            {
                tempNode = node;
            }
        }
        return tempNode;
    }
    //返回空白节点
    public Node GetNodeWithHideTile()
    {
        // Locates the empty slot, which is the node that holds the hidden tile.
        return GetNodeWithTile(HideTile);
    }

    //是否成功
    public bool AllTileInRightPlace()
    {
        bool isAllRight = true;
        for (int i = 0; i < GridManager.instance.CellCount; i++)
        {
            // Solved means each node i again holds tile i, the pairing the constructor set up.
            if (nodes[i].tile != tiles[i])
            {
                isAllRight = false;
                break;
            }
        }
        return isAllRight;
    }
}
