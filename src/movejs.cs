/// <summary>
/// Turns the attached object each frame about world axes by an offset taken from a fixed click
/// point and a pointer position that arrives as text through rx and ry. While the flag set by
/// rclick equals "yes", the offset is recomputed as clickPos minus the parsed pointer. Otherwise
/// the last offset keeps applying, so spinning continues at a steady rate.
/// </summary>
[System.Serializable]
public class movejs : UnityEngine.MonoBehaviour
{
	public UnityEngine.Vector2 clickPos;

	public UnityEngine.Vector2 offsetPos;

	public int divider;

	public object xx;

	public object yy;

	public object ss;

	public movejs()
	{
		divider = 80;
	}

	public virtual void Start()
	{
		clickPos = new UnityEngine.Vector2(250, 350);
		offsetPos = new UnityEngine.Vector2(0, 0);
	}

	public virtual void Update()
	{
		if (leftClick ())
			offsetPos = clickPos - mouseXY ();
		// Dividing scales offset to degrees per frame: offset (80, 0) with divider 80 gives 1
		// degree about world y, and offset.y is negated for the x axis.
		transform.Rotate (new UnityEngine.Vector3 (-(offsetPos.y / divider), (offsetPos.x / divider), 0), UnityEngine.Space.World);
	}

	public virtual void OnGUI()
	{
	}

	public virtual bool leftClick()
	{
		return Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ss, "yes");
	}

	public virtual void rclick(string s)
	{
		ss = s;
	}

	public virtual UnityEngine.Vector2 mouseXY()
	{
		float num = mouseX();
		float num2 = mouseY();
		UnityEngine.Vector2 result = new UnityEngine.Vector2(num, num2);
		return result;
	}

	public virtual float mouseX()
	{
		object obj = xx;
		if (!(obj is string))
			obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
		// Text that is not a number makes Parse throw.
		return System.Single.Parse((string)obj);
	}

	public virtual float mouseY()
	{
		object obj = yy;
		if (!(obj is string))
			obj = Boo.Lang.Runtime.RuntimeServices.Coerce(obj, typeof(string));
		return System.Single.Parse((string)obj);
	}

	public virtual void rx(string s)
	{
		xx = s;
	}

	public virtual void ry(string s)
	{
		yy = s;
	}

	public virtual void Main()
	{
	}
}
