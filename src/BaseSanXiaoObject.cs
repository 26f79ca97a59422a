using UnityEngine;

/// <summary>
/// Base of everything that stands on a cell of the match-3 board (cards and items). It keeps the
/// cell index and the elimination batch, and passes the Unity life cycle on to the virtual hooks:
/// Awake → OnAwake, OnEnable → Enable, OnDisable → Disable, OnDestroy → OnRelease. OnUpdate is
/// called by the board's cell each frame.
/// </summary>
public abstract class BaseSanXiaoObject : MonoBehaviour
{
    /// <summary>
    /// What stands on a cell: nothing, a card, an item, or a closed cell.
    /// </summary>
    public enum EType
    {
        eNull,
        eCard,
        eItem,
        eClose,
    }

    protected EType mType = EType.eNull;

    /// <summary>Index of the cell the object stands on.</summary>
    public int mIndex;

    /// <summary>Batch (0-based) of the elimination the object takes part in.</summary>
    public int mBatchIndex;

    /// <summary>Number of batches of that elimination.</summary>
    public int mBatchCount;

    protected Vector3 mInitScale = Vector3.one;

    public EType Type
    {
        get { return mType; }
    }

    /// <summary>
    /// The scale the object rests at on the board; setting it also applies it.
    /// </summary>
    public Vector3 InitScale
    {
        get { return mInitScale; }
        set
        {
            mInitScale = value;
            transform.localScale = value;
        }
    }

    /// <summary>
    /// The board root the object is placed under, in whose space drags are measured.
    /// </summary>
    protected RectTransform mParentRect
    {
        get { return transform.parent as RectTransform; }
    }

    private void Awake()
    {
        OnAwake();
    }

    private void OnEnable()
    {
        Enable();
    }

    private void OnDisable()
    {
        Disable();
    }

    private void OnDestroy()
    {
        OnRelease();
    }

    protected virtual void OnAwake()
    {
    }

    protected virtual void OnRelease()
    {
    }

    protected virtual void Enable()
    {
    }

    protected virtual void Disable()
    {
    }

    public virtual void OnUpdate(float dt)
    {
    }

    /// <summary>
    /// Places the object on cell index, with no elimination pending.
    /// </summary>
    public void Init(int index)
    {
        mIndex = index;
        mBatchIndex = 0;
        mBatchCount = 0;
    }

    /// <summary>
    /// Whether obj matches this object for a match-3 line.
    /// </summary>
    public virtual bool IsSame(BaseSanXiaoObject obj)
    {
        return false;
    }

    /// <summary>
    /// Removes the object as part of batch of batchCount eliminations.
    /// </summary>
    public virtual void Eliminate(int batch, int batchCount, bool isDragOut = false)
    {
        mBatchIndex = batch;
        mBatchCount = batchCount;
    }

    /// <summary>
    /// The object absorbs composeCount matched objects.
    /// </summary>
    public virtual void Compose(int composeCount)
    {
    }
}
