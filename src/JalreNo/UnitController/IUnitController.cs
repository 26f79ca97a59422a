namespace JalreNo.UnitController
{
	/// <summary>
	/// Every implementer must also satisfy IFixedUpdate. This interface adds only getters and
	/// Release.
	/// </summary>
	public interface IUnitController : IFixedUpdate
	{
        long InstanceID { get; }

        /// <summary>
        /// 唯一索引  这个用来在 List<> 初始化后返回特定类型的 下表 优化速度的
        /// </summary>
        int UpdateIndex { get; }

        EnumUnitControllerType Type { get; }

        /// <summary>
        /// 释放代码
        /// </summary>
        void Release();
	}

}
