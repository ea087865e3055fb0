/// <summary>
/// Eases the object toward a target rotation qTo, picking a fresh random target about every 0.1
/// seconds while receiver was last sent "yes". Sending "no" stops new picks.
/// </summary>
[System.Serializable]
public class rotateer : UnityEngine.MonoBehaviour
{
	public bool noTarget;

	public UnityEngine.Quaternion qTo;

	public float speed;

	public float rotateSpeed;

	public float timer;

	public bool yes;

	public rotateer()
	{
		noTarget = true;
		speed = 1.25f;
		rotateSpeed = 3f;
	}

	public virtual void Start()
	{
	}

	public virtual void receiver(string s)
	{
		if (s == "yes") yes = true; else if (s == "no") yes = false;
	}

	public virtual void Update()
	{
		timer += UnityEngine.Time.deltaTime;
		// The timer keeps growing while not picking, so the first frame after "yes" picks at once.
		if (yes && !(timer <= 0.1f))
		{
			qTo = UnityEngine.Quaternion.Euler(new UnityEngine.Vector3(UnityEngine.Random.Range(-180f, 180f), UnityEngine.Random.Range(-180f, 180f), UnityEngine.Random.Range(-180f, 180f)));
			timer = 0;
		}
		// A fraction of deltaTime*rotateSpeed, such as 0.016*3=0.048, closes about 5% of the
		// remaining gap each frame.
		transform.rotation = UnityEngine.Quaternion.Slerp(transform.rotation, qTo, (UnityEngine.Time.deltaTime * rotateSpeed));
	}

	public virtual void Main()
	{
	}
}
