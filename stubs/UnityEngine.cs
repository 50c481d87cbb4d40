// Stand-in for Unity's WaitForSeconds: it only keeps its seconds.
namespace UnityEngine
{
	public class WaitForSeconds
	{
		public float Seconds { get; }

		public WaitForSeconds(float seconds)
		{
			Seconds = seconds;
		}
	}
}
