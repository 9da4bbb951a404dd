/*
 * Unity behaviours for a touch-driven game character that share state through static fields. Enter
 * hit-tests touches against a GUI button and, unless the game is won, timed out or
 * `Crack.CrackOver` is set, raises the flags `OpenD`, `InOk`, `InAn` and `GetCar` on `An`. Each
 * frame, `An` picks the character's animation from static game state such as stick input, grass,
 * the kill flag, win, death and timeout. It also decides a win by kill count or by an opened cage,
 * plays sounds, and starts an ad coroutine that later sets `MenuCan`. `An.Start` resets most of
 * these statics, and `LevelGo` marks the next level's unlock flag. `FaceGui` swaps an image by
 * index, and `FailAn` shrinks its object to zero scale.
 */
using System.Collections;
using AdmobAdLib;

[System.Serializable]
public class Enter : UnityEngine.MonoBehaviour
{
	public UnityEngine.GUITexture StopButton;

	[System.NonSerialized]
	public static bool GOk;

	public Enter()
	{
	}

	public virtual void Start()
	{
		// Static fields keep their value across scene loads, so the flag is cleared on start.
		GOk = false;
	}

	public virtual void Update()
	{
		int touchCount = UnityEngine.Input.touchCount;


		if (touchCount > 0)
		{

			// Each touch is tested on its own, and a touch held over the button sets the flags
			// again every frame.
			for (int index = 0; index < touchCount; index++)
			{
				UnityEngine.Touch touch = UnityEngine.Input.GetTouch(index);
				if (StopButton.HitTest(touch.position) && !An.Win && !Crack.CrackOver && !An.Timer)
				{
					GOk = true;
					An.OpenD = true;
					An.InOk = false;
					An.InAn = true;
					An.GetCar = true;
				}


				// A touch that ends over the button first sets `GOk` true in the block above and
				// then clears it here, but the `An` flags stay set. A touch lifted outside the
				// button leaves `GOk` unchanged.
				if (UnityEngine.Input.GetTouch(index).phase == UnityEngine.TouchPhase.Ended && StopButton.HitTest(touch.position))
				{
					GOk = false;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}

[System.Serializable]
public class An : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Chooses the win rule: with it set, the win comes when `AIMan` equals `AIManG`; without it,
	/// the win comes once `CageOpenn` is true. `Start` destroys the marker object of the mode not
	/// in use.
	/// </summary>
	public bool KillMode;

	public float WalkAnimSpeed = 1f;

	public float SWalkAnimSpeed = 1f;

	public float RunAnimSpeed = 1f;

	public float JumpAnimSpeed = 1f;

	public float JumpBlendSpeed = 1f;

	public float IdleAnimSpeed = 1f;

	public float IdleBlendSpeed = 0.05f;

	public float WinAnimSpeed = 1f;

	public float WinBlendSpeed = 0.05f;

	public float DeadAnimSpeed = 1f;

	public float DeadBlendSpeed = 0.05f;

	public float AttackBlendTime = 0.05f;

	public float FightAnimSpeed = 1f;

	public float Fight02AnimSpeed = 1f;

	public float Fight03AnimSpeed = 1f;

	public float Fight04AnimSpeed = 1f;

	public float FightBlendSpeed = 0.05f;

	public UnityEngine.AudioClip DeadSound;

	public UnityEngine.AudioClip Dead2Sound;

	public UnityEngine.AudioClip BoSound;

	public UnityEngine.AudioClip ViSound;

	public UnityEngine.AudioClip WinSound;

	public UnityEngine.AudioClip Win2Sound;

	[System.NonSerialized]
	public static bool Lose;

	[System.NonSerialized]
	public static UnityEngine.Vector2 ManStick;

	public bool deadan;

	[System.NonSerialized]
	public static bool candead;

	/// <summary>
	/// Selects which of the four Fight clips plays (0 to 3); any other value starts none.
	/// </summary>
	[System.NonSerialized]
	public static int RandomKill;

	[System.NonSerialized]
	public static bool R;

	public UnityEngine.GameObject L;

	public UnityEngine.GameObject W;

	public UnityEngine.GameObject K;

	/// <summary>
	/// Latch shared by the win and death paths, so the ad coroutine and `BoSound` start at most
	/// once for each instance.
	/// </summary>
	public bool SoundOk;

	[System.NonSerialized]
	public static int AIManG;

	[System.NonSerialized]
	public static int AIMan;

	[System.NonSerialized]
	public static bool Win;

	public UnityEngine.GameObject ApeB;

	public UnityEngine.GameObject ApeBlack;

	/// <summary>
	/// Latch that plays the grass sound once per stay; `OnTriggerExit` clears it.
	/// </summary>
	public bool vi;

	/// <summary>
	/// Latch that makes the timeout reaction run once.
	/// </summary>
	public bool TimeOverOk;

	/// <summary>
	/// Holds a boxed bool: false from `Start`, and true about two seconds after `AD` begins.
	/// </summary>
	[System.NonSerialized]
	public static object MenuCan;

	[System.NonSerialized]
	public static bool Timer;

	public UnityEngine.GameObject Cage;

	public UnityEngine.GameObject CageE;

	[System.NonSerialized]
	public static bool CageOpenn;

	[System.NonSerialized]
	public static bool ApeDead;

	[System.NonSerialized]
	public static bool JumpG;

	[System.NonSerialized]
	public static bool Grass;

	public UnityEngine.GameObject KillM;

	public UnityEngine.GameObject KeyM;

	[System.NonSerialized]
	public static int Keys;

	[System.NonSerialized]
	public static int KeysG;

	[System.NonSerialized]
	public static bool KMode;

	[System.NonSerialized]
	public static bool OpenD;

	[System.NonSerialized]
	public static bool InOk;

	[System.NonSerialized]
	public static bool InAn;

	[System.NonSerialized]
	public static bool GetCar;

	[System.NonSerialized]
	public static bool SHOpen;

	[System.NonSerialized]
	public static bool OO;

	[System.NonSerialized]
	public static bool OutAn;

	[System.NonSerialized]
	public static int WinP;

	public UnityEngine.GameObject Kinf;

	public UnityEngine.GameObject Kinf2;

	/// <summary>
	/// Keeps the cage effect from spawning more than once.
	/// </summary>
	public bool d;

	public bool s;

	public An()
	{
	}

	public virtual void Start()
	{
		MenuCan = false;
		// The cage stays hidden until all keys are collected.
		this.Cage.SetActiveRecursively(false);
		animation.wrapMode = UnityEngine.WrapMode.Loop;
		Timer = false;
		// Every clip loops except `Dead`, which plays a single time.
		animation["Dead"].wrapMode = UnityEngine.WrapMode.Once;
		JumpG = false;
		animation.Stop();
		Lose = false;
		ApeDead = false;
		candead = false;
		Grass = false;
		AIMan = 0;
		AIManG = 0;
		Win = false;
		Timer = false;
		Keys = 0;
		KeysG = 0;
		KMode = false;
		CageOpenn = false;


		if (this.KillMode)
		{
			UnityEngine.Object.Destroy(this.KeyM);
		}
		else
		{
			UnityEngine.Object.Destroy(this.KillM);
		}

		// Publishes the mode to other scripts through the static `KMode`.
		KMode = this.KillMode;
	}

	public virtual void Awake()
	{
	}



	public virtual void Update()
	{
		if (Timer)
		{
			this.K.SetActiveRecursively(true);

			if (!s)
			{
				s = true;
			}
		}


		// Timeout reaction: it runs only if the character is neither dead nor winning, and
		// `TimeOverOk` stops it from running again.
		if (Timer && !ApeDead && !Win && !TimeOverOk)
		{
			StartCoroutine_Auto(AD());
			animation.CrossFade("Time", this.WinBlendSpeed);
			TimeOverOk = true;
			audio.PlayOneShot(BoSound);
			audio.PlayOneShot(DeadSound);
			audio.PlayOneShot(Dead2Sound);


		}

		if (GameButton.PauseOk || !GameStart.StartCanGo2)
		{
			animation.CrossFade("idle");
		}


		// This block runs on the first frame of a win. It starts the ad, unlocks the next level
		// and plays the win sounds once.
		if (Win && !SoundOk)
		{
			StartCoroutine_Auto(AD());
			LevelGo();
			SoundOk = true;
			audio.PlayOneShot(BoSound);
			audio.PlayOneShot(Win2Sound);

		}


		if (Win)
		{
			W.SetActiveRecursively(true);
			animation.CrossFade("Win", this.WinBlendSpeed);
			animation["Win"].speed = this.WinAnimSpeed;
		}

		// If `KillMode` is set but the game has not started, the else branch runs, so `CageOpenn`
		// alone can set `Win`.
		if (this.KillMode && GameStart.StartCanGo2)
		{

			if (AIMan == AIManG)
			{
				Win = true;

			}
		}
		else
		{
			if (CageOpenn)
			{
				Win = true;

			}
		}

		// Once `Keys` reaches `KeysG` in cage mode, the cage is shown and `CageE` is spawned at
		// its position and rotation.
		if (!this.KillMode && Keys == KeysG && !d && GameStart.StartCanGo2)
		{
			d = true;
			this.Cage.SetActiveRecursively(true);
			UnityEngine.Object.Instantiate(this.CageE, this.Cage.transform.position, this.Cage.transform.rotation);
		}


		if (ApeDead)
		{
			// A new `Dead` coroutine starts on every frame that `ApeDead` holds. The death
			// animation runs once because of `deadan`, but each coroutine still shows `L` after
			// its wait.
			StartCoroutine_Auto(Dead());
		}



		if (GameStart.StartCanGo2 && !GameButton.PauseOk && !ApeDead && !KillSo.KillAn && !Win && !Timer)
		{

			// Dead zone: the character moves only if either stick axis exceeds 0.2 in magnitude.
			// For example, (0.1, 0.3) moves it and (0.15, -0.1) does not.
			if (UnityEngine.Mathf.Abs(An.ManStick.y) > 0.2f || UnityEngine.Mathf.Abs(An.ManStick.x) > 0.2f)
			{
				if (UnityEngine.Input.GetButton("Run"))
				{
					// Holding Run while on grass starts no new clip, so the current one keeps
					// playing.
					if (!Grass)
					{
						animation.CrossFade("Walk");
						animation["Walk"].speed = this.RunAnimSpeed;

						if (An.ManStick.y < -0.2f)
						{
							animation["Walk"].speed = this.RunAnimSpeed;
						}
					}
				}
				else
				{
					if (Grass)
					{
						animation.CrossFade("SlowWalk");
						animation["SlowWalk"].speed = this.SWalkAnimSpeed;
						if (An.ManStick.y < -0.2f)
						{
							animation["SlowWalk"].speed = this.SWalkAnimSpeed;
						}
					}

					if (!Grass)
					{
						animation.CrossFade("Walk");
						animation["Walk"].speed = this.WalkAnimSpeed;
						if (An.ManStick.y < -0.2f)
						{
							animation["Walk"].speed = this.WalkAnimSpeed;
						}
					}
				}
			}
			else
			{
				animation.CrossFade("idle", this.IdleBlendSpeed);
				animation["idle"].speed = this.IdleAnimSpeed;
			}

			// Called after the locomotion crossfade, so in the same frame the jump crossfade is
			// the one that takes over. It also clears `Jump.JumpOk`.
			if (JumpG)
			{
				Jump.JumpOk = false;
				animation.CrossFade("Jump", this.JumpBlendSpeed);
				animation["Jump"].speed = this.JumpAnimSpeed;
			}
		}

		if (KillSo.KillAn && !ApeDead && !Win && GameStart.StartCanGo2 && !Timer)
		{
			if (RandomKill == 0)
			{
				animation.CrossFade("Fight01", this.FightBlendSpeed);
				animation["Fight01"].speed = this.FightAnimSpeed;
			}

			if (RandomKill == 1)
			{
				animation.CrossFade("Fight02", this.FightBlendSpeed);
				animation["Fight02"].speed = this.Fight02AnimSpeed;
			}

			if (RandomKill == 2)
			{
				animation.CrossFade("Fight03", this.FightBlendSpeed);
				animation["Fight03"].speed = this.Fight03AnimSpeed;
			}

			if (RandomKill == 3)
			{
				animation.CrossFade("Fight04", this.FightBlendSpeed);
				animation["Fight04"].speed = this.Fight04AnimSpeed;
			}
		}
	}

	/// <summary>
	/// Waits 1 s, requests an interstitial ad, waits 1 s more, then sets `MenuCan`. The waits
	/// follow `Time.timeScale`.
	/// </summary>
	public virtual System.Collections.IEnumerator AD()
	{
		yield return new UnityEngine.WaitForSeconds(1f);

		AdmobAdAndroid.Instance().LoadInterstitialAd(false, null, 0);

		yield return new UnityEngine.WaitForSeconds(1f);
		MenuCan = true;
	}

	public virtual System.Collections.IEnumerator Dead()
	{
		// The death animation needs `candead` (armed by a Projectile trigger) as well as
		// `ApeDead`; `deadan` limits it to once.
		if (!this.deadan && candead && !Win && GameStart.StartCanGo2 && !Timer)
		{
			UnityEngine.MonoBehaviour.print("DDDDDDDDDDD");
			animation.CrossFade("Dead", this.DeadBlendSpeed);
			animation["Dead"].speed = this.DeadAnimSpeed;
			this.deadan = true;
			candead = false;
			audio.PlayOneShot(DeadSound);
			audio.PlayOneShot(Dead2Sound);
			// Slow motion: at timeScale 0.2, the 0.5 s wait lasts about 2.5 real seconds before
			// normal speed returns.
			UnityEngine.Time.timeScale = 0.2f;
			yield return new UnityEngine.WaitForSeconds(0.5f);
			UnityEngine.Time.timeScale = 1f;
		}

		// This runs whether or not the guard above passed, so every started `Dead` shows the lose
		// object `L` after 2 s.
		yield return new UnityEngine.WaitForSeconds(2f);
		L.SetActiveRecursively(true);
		if (!SoundOk)
		{
			StartCoroutine_Auto(AD());
			SoundOk = true;
			audio.PlayOneShot(BoSound);
		}
	}

	public virtual void OnTriggerEnter(UnityEngine.Collider c)
	{
		if (c.gameObject.tag == "Projectile")
		{
			candead = true;
		}
	}

	public virtual void OnTriggerStay(UnityEngine.Collider c)
	{
		// Runs on every frame of contact with grass. It dims `ApeB` to a 0.3 grey, shows
		// `ApeBlack`, and switches locomotion to `SlowWalk`.
		if (c.gameObject.tag == "Grass")
		{
			Grass = true;
			ApeBlack.SetActiveRecursively(true);
			UnityEngine.Vector4 tint;
			tint.x = 0.3f;
			tint.y = 0.3f;
			tint.z = 0.3f;
			tint.w = 1f;
			ApeB.transform.renderer.material.color = tint;

			if (!vi)
			{
				audio.PlayOneShot(ViSound);
				audio.pitch = 1f;
				vi = true;
			}
		}
	}

	public virtual void OnTriggerExit(UnityEngine.Collider c)
	{
		// Leaving grass undoes the tint and the overlay, and re-arms the grass sound.
		if (c.gameObject.tag == "Grass")
		{
			Grass = false;
			ApeBlack.SetActiveRecursively(false);
			vi = false;
			ApeB.transform.renderer.material.color = UnityEngine.Color.white;
		}
	}

	/// <summary>
	/// Sets the unlock flag of the level after the current one. For example, `Level1.level` 5 sets
	/// `level6go` to 1. Levels outside 1 to 39 set nothing.
	/// </summary>
	public virtual void LevelGo()
	{
		if (Level1.level == 1)
		{
		LoadStage.level2go = 1;
		}
		if (Level1.level == 2)
		{
		LoadStage.level3go = 1;
		}
		if (Level1.level == 3)
		{
		LoadStage.level4go = 1;
		}
		if (Level1.level == 4)
		{
		LoadStage.level5go = 1;
		}
		if (Level1.level == 5)
		{
		LoadStage.level6go = 1;
		}
		if (Level1.level == 6)
		{
		LoadStage.level7go = 1;
		}
		if (Level1.level == 7)
		{
		LoadStage.level8go = 1;
		}
		if (Level1.level == 8)
		{
		LoadStage.level9go = 1;
		}
		if (Level1.level == 9)
		{
		LoadStage.level10go = 1;
		}
		if (Level1.level == 10)
		{
		LoadStage.level11go = 1;
		}
		if (Level1.level == 11)
		{
		LoadStage.level12go = 1;
		}
		if (Level1.level == 12)
		{
		LoadStage.level13go = 1;
		}
		if (Level1.level == 13)
		{
		LoadStage.level14go = 1;
		}
		if (Level1.level == 14)
		{
		LoadStage.level15go = 1;
		}
		if (Level1.level == 15)
		{
		LoadStage.level16go = 1;
		}
		if (Level1.level == 16)
		{
		LoadStage.level17go = 1;
		}
		if (Level1.level == 17)
		{
		LoadStage.level18go = 1;
		}
		if (Level1.level == 18)
		{
		LoadStage.level19go = 1;
		}
		if (Level1.level == 19)
		{
		LoadStage.level20go = 1;
		}
		if (Level1.level == 20)
		{
		LoadStage.level21go = 1;
		}
		if (Level1.level == 21)
		{
		LoadStage.level22go = 1;
		}
		if (Level1.level == 22)
		{
		LoadStage.level23go = 1;
		}
		if (Level1.level == 23)
		{
		LoadStage.level24go = 1;
		}
		if (Level1.level == 24)
		{
		LoadStage.level25go = 1;
		}
		if (Level1.level == 25)
		{
		LoadStage.level26go = 1;
		}
		if (Level1.level == 26)
		{
		LoadStage.level27go = 1;
		}
		if (Level1.level == 27)
		{
		LoadStage.level28go = 1;
		}
		if (Level1.level == 28)
		{
		LoadStage.level29go = 1;
		}
		if (Level1.level == 29)
		{
		LoadStage.level30go = 1;
		}
		if (Level1.level == 30)
		{
		LoadStage.level31go = 1;
		}
		if (Level1.level == 31)
		{
		LoadStage.level32go = 1;
		}
		if (Level1.level == 32)
		{
		LoadStage.level33go = 1;
		}
		if (Level1.level == 33)
		{
		LoadStage.level34go = 1;
		}
		if (Level1.level == 34)
		{
		LoadStage.level35go = 1;
		}
		if (Level1.level == 35)
		{
		LoadStage.level36go = 1;
		}
		if (Level1.level == 36)
		{
		LoadStage.level37go = 1;
		}
		if (Level1.level == 37)
		{
		LoadStage.level38go = 1;
		}
		if (Level1.level == 38)
		{
		LoadStage.level39go = 1;
		}
		if (Level1.level == 39)
		{
		LoadStage.level40go = 1;
		}
	}

	public virtual void Main()
	{
	}
}

[System.Serializable]
public class FaceGui : UnityEngine.MonoBehaviour
{
	public UnityEngine.Texture2D[] DiamondTexture;

	public FaceGui()
	{
	}

	public virtual void Update()
	{
		// `Hbar.FaceC` must be a valid index into `DiamondTexture` on every frame.
		this.guiTexture.texture = this.DiamondTexture[Hbar.FaceC];
	}

	public virtual void Main()
	{
	}
}

[System.Serializable]
public class FailAn : UnityEngine.MonoBehaviour
{
	public float speed;

	public FailAn()
	{
	}

	public virtual void Start()
	{
		// Toggling on and then off leaves the object inactive from the start.
		this.gameObject.SetActiveRecursively(true);
		this.gameObject.SetActiveRecursively(false);
	}

	public virtual void Update()
	{
		// The scale shrinks by 1 on every axis each frame, regardless of frame time, and only x is
		// tested. For example, an x scale of 2.5 goes to 1.5, then 0.5, then -0.5, which the next
		// check turns into 0 in the same frame.
		if (this.transform.localScale.x > 0)
		{
			this.transform.localScale = this.transform.localScale + new UnityEngine.Vector3(-1f, -1f, -1f);
		}

		if (this.transform.localScale.x < 0)
		{
			this.transform.localScale = new UnityEngine.Vector3(0, 0, 0);
		}
	}

	public virtual void Main()
	{
	}
}
