// Stand-in for Unity's built-in components (Renderer, MeshRenderer, LineRenderer, AudioSource,
// ParticleSystem, BoxCollider2D, Camera). Not Unity: nothing is drawn or heard; each keeps the state
// that the game's scripts set and read.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;

		/// <summary>A 1 x 1 unit square at the object's position, scaled by its localScale.</summary>
		public Bounds bounds
		{
			get
			{
				Vector3 half = new Vector3(System.Math.Abs(transform.localScale.x), System.Math.Abs(transform.localScale.y), 0) * 0.5f;
				return new Bounds(transform.position - half, transform.position + half);
			}
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class LineRenderer : Renderer
	{
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class BoxCollider2D : Behaviour
	{
	}

	/// <summary>Orthographic, with a fixed number of pixels a unit, on a 1024 x 768 screen.</summary>
	public class Camera : Behaviour
	{
		public const float pixelsPerUnit = 100, width = 1024, height = 768;

		public static Camera main
		{
			get
			{
				foreach (GameObject obj in Engine.objects)
					if (!obj.destroyed && obj.Get(typeof(Camera)) is Camera camera)
						return camera;
				return null;
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 screen)
		{
			Vector3 at = transform.position;
			return new Vector3(at.x + (screen.x - width / 2) / pixelsPerUnit, at.y + (screen.y - height / 2) / pixelsPerUnit, at.z + screen.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 world)
		{
			Vector3 at = transform.position;
			return new Vector3((world.x - at.x) * pixelsPerUnit + width / 2, (world.y - at.y) * pixelsPerUnit + height / 2, world.z - at.z);
		}
	}
}
