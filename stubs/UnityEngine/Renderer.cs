// Stand-in for the Unity engine's Renderer, Material, Mesh, MeshFilter, ParticleEmitter and ParticleRenderer.
namespace UnityEngine {
	public class Renderer : Component {
		Material own;

		public bool enabled { get; set; } = true;

		// The renderer's own material, made on first use.
		public Material material {
			get { return own ?? (own = new Material ()); }
			set { own = value; }
		}
	}

	public sealed class Material {
		public string name;

		public Color color { get; set; } = Color.white;
	}

	public sealed class Mesh {
	}

	public sealed class MeshFilter : Component {
		public Mesh mesh { get; set; }
	}

	public sealed class ParticleEmitter : Component {
		public bool emit { get; set; } = true;
	}

	public sealed class ParticleRenderer : Renderer {
	}
}
