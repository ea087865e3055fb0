// Plays the engine's part: creates the script named, delivers the page's messages and runs frames.
public class Program
{
	public static void Main(string[] args)
	{
		UnityEngine.MonoBehaviour script = (UnityEngine.MonoBehaviour)System.Activator.CreateInstance(typeof(movejs).Assembly.GetType(args[0], true));
		System.Action<string, object[]> send = (name, values) => script.GetType().GetMethod(name).Invoke(script, values);
		send("Start", null);
		UnityEngine.Time.deltaTime = 0.02f;
		string line;
		while ((line = System.Console.ReadLine()) != null)
		{
			// "rx 330" splits into a method name and one string argument.
			string[] parts = line.Split(' ', 2);
			try
			{
				// A numeric line such as "10" runs that many Update frames; other lines call the
				// named method.
				if (int.TryParse(parts[0], out int frames))
					for (int i = 0; i < frames; i++)
						send("Update", null);
				else
					send(parts[0], new object[] { parts[1] });
			}
			catch (System.Exception e)
			{
				// Invoke wraps the script's exception, so its inner message is printed.
				System.Console.WriteLine((e.InnerException ?? e).Message);
			}
			// Printed after every line, even a failed one.
			System.Console.WriteLine(script.transform.rotation);
		}
	}
}
