	/*
	 * Drives one wolf while the game runs: it walks forward at walk_speed, jumps at random, and
	 * once past x 8.5 attacks and then removes itself. A hit from an object tagged tan kills it
	 * instead and awards 10 points. Update re-rolls random every 2 seconds through ran_start and
	 * hands the jump, attack and death to coroutines. wolf_01 and dead block walking while those
	 * play.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _w01 : MonoBehaviour
	{
		public float walk_speed;

		public bool ani_change;

		public bool ani;

		public bool dead;

		public bool wolf_01;

		public bool ran;

		public int random;

		public _w01()
		{
			walk_speed = 0.70F;
			ran = true;
		}

		public virtual void Start()
		{
			Vector3 translation = UnityEngine.Vector3.forward * Time.deltaTime * walk_speed;
			transform.Translate(translation);
		}

		public virtual void Update()
		{
			bool game_start = _Camera.game_start;
			float x = transform.position.x;
			if (!game_start)
			{
				animation.Stop();
				return;
			}
			if (ran)
			{
				StartCoroutine_Auto(ran_start());
			}
			// When random is 1 the wolf does not walk and plays the jump instead.
			if (random == 1 && !wolf_01 && !dead)
			{
				if (!ani_change)
				{
					ani_change = true;
					StartCoroutine_Auto(event_ani());
				}
			}
			else if (!wolf_01 && !dead)
			{
				animation.CrossFade("w01_walk");
				// At a walk_speed of 0.7 the wolf moves 0.7 units per second along its own forward
				// axis, whatever the frame rate.
				Vector3 translation = UnityEngine.Vector3.forward * Time.deltaTime * walk_speed;
				transform.Translate(translation);
			}
			if (x > 8.50F && !wolf_01)
			{
				wolf_01 = true;
				StartCoroutine_Auto(wolf_attak());
			}
			// Raised every frame past 5.5 until the attack starts; the death handler lowers it.
			if (x > 5.50F && !wolf_01)
			{
				_mangto_danger.m_danger = true;
			}
		}

		public virtual IEnumerator event_ani()
		{
			if (ani_change)
			{
				Vector3 translation = UnityEngine.Vector3.forward * Time.deltaTime * walk_speed;
				transform.Translate(translation);
				collider.isTrigger = true;
				ani_change = false;
				animation.CrossFade("w01_jump");
				yield return new WaitForSeconds(2.00F);
				collider.isTrigger = false;
			}
		}

		public virtual IEnumerator wolf_attak()
		{
			if (wolf_01)
			{
				_mangto.mangto_attack = true;
				animation.CrossFade("w01_attack");
				_sound.mang_attack = true;
				yield return new WaitForSeconds(2.00F);
				wolf_01 = false;
				_Paticle.paticle_on = true;
				UnityEngine.Object.Destroy(gameObject);
			}
		}

		public virtual IEnumerator ran_start()
		{
			if (ran)
			{
				ran = false;
				yield return new WaitForSeconds(2.00F);
				// Integer Range excludes its upper bound, so the result is 0 or 1.
				random = UnityEngine.Random.Range(0, 2);
				ran = true;
			}
		}

		public virtual IEnumerator OnCollisionEnter(Collision collision)
		{
			if (collision.gameObject.tag == "tan" && !dead)
			{
				// Removing the collider stops further hits. dead blocks both walking and a second
				// kill while the 2 second death animation plays.
				UnityEngine.Object.Destroy(collider);
				_mangto_danger.m_danger = false;
				_sound.wolf_dead = true;
				animation.Stop();
				_main.blue_wolf = checked(_main.blue_wolf + 10);
				dead = true;
				_times.count = checked(_times.count + 10);
				_times.font_color = true;
				_time_add.add10 = true;
				animation.CrossFade("w01_dead");
				yield return new WaitForSeconds(2.00F);
				dead = false;
				UnityEngine.Object.Destroy(gameObject);
			}
		}

		public virtual void Main()
		{
			animation.wrapMode = WrapMode.Loop;
			// Layer -1 places the walk loop below the once-only jump, attack and death clips when
			// they cross-fade.
			animation["w01_walk"].layer = -1;
			animation["w01_jump"].wrapMode = WrapMode.Once;
			animation["w01_attack"].wrapMode = WrapMode.Once;
			animation["w01_dead"].wrapMode = WrapMode.Once;
			animation.Stop();
		}
	}
