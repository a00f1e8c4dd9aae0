using UnityEngine;
using System.Collections.Generic;

public partial class DinosaurMainLoop : MonoBehaviour {
	// the in-game touch handler, as UnityScript compiles a coroutine: made for each touch that begins
	internal sealed partial class f : Boo.Lang.GenericGenerator<WWW> {
		internal DinosaurMainLoop ck;

		public f (DinosaurMainLoop ck) {
			this.ck = ck;
		}

		public override IEnumerator<WWW> GetEnumerator () {
			return new g (this.ck);
		}

		internal sealed partial class g {
			internal DinosaurMainLoop ck;
			internal WWW q;
			internal int r, s, t, u, v;
			internal RaycastHit w;
			internal int aa, ac, ae, ag, ai, am, ao, av, ax, bd, bf, bl, bp, br, ca, cc;
			internal float ak, aq, at, az, bb, bh, bj, bn, bt, bv, bx, ce, cg, ci;
			internal Color ab, ad, af, ah, aj, al, cj;
			internal Rect an, ap, ar, au, aw, ay, ba, bc, be, bg, bi, bk, bm, bo, bq, bs, bu, bw, bz, cb, cd, cf, ch;

			public g (DinosaurMainLoop ck) {
				this.ck = ck;
			}
		}
	}
}
