// Stand-in for the Unity engine's Renderer, Material, Mesh, MeshFilter, ParticleEmitter and ParticleRenderer.
namespace UnityEngine {
	public class Renderer : Component {
		Material own;

		public bool enabled { get; set; } = true;

		// The renderer's own material, made on first use.
		public Material material {
			// Unity copies the shared material on first read; this stub makes a blank white one.
			get { return own ?? (own = new Material ()); }
			set { own = value; }
		}
	}

	public sealed class Material {
		public Color color { get; set; } = Color.white;
	}

	public sealed class Mesh {
	}

	public sealed class MeshFilter : Component {
	}

	public sealed class ParticleEmitter : Component {
	}

	public sealed class ParticleRenderer : Renderer {
	}
}
