/// <summary>
/// Abstract base for a game system, whose subclasses must supply setup, teardown, a start step
/// taking an untyped argument, per-frame update and GUI drawing.
/// </summary>
public abstract class SystemModule
{
	/// <summary>
	/// 初始化
	/// </summary>
	public abstract bool Initialize();

	/// <summary>
	/// 释放
	/// </summary>
	public abstract void Dispose();

	/// <summary>
	/// 开始运行
	/// </summary>
	public abstract void Start(object startInfo);

	/// <summary>
	/// 更新
	/// </summary>
	public abstract void Update();

	/// <summary>
	/// 绘制
	/// </summary>
	public abstract void OnGUI();
}
