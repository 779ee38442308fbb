using UnityEngine;

/// <summary>
/// Plays the game's sound effects: each one is the clip of the same name under
/// Resources/sound_effects, played through this object's AudioSource.
/// </summary>
public class SoundEffectManager : MonoBehaviour {

	/// <summary>
	/// none stays first: it is what a cut carries when it has no sound.
	/// </summary>
	public enum GameSoundEffect {
		none,
		item_get,
		item_memohint_synthesize,
		item_photohint_synthesize,
		mconsole_open,
		mconsole_switch,
		nsick_dolleye_set,
		nsick_door_locked,
		nsick_door_open,
		nsick_doorlock_boxopen,
		nsick_doorlock_fuseset,
		nsick_doorlock_open,
		nsick_drawer_open,
		nsick_get_lockerkey,
		nsick_hammer_synthesize,
		nsick_mbox_crank,
		nsick_mbox_locked,
		nsick_mbox_open,
		nsick_mirror_hintshow,
		nsick_mirror_spray,
		nsick_toolbox_open,
		nsick_valve_hit,
		nsick_valve_set,
		nsick_water,
		office_drawer,
		office_drawer_locked,
		office_fingercut,
		office_innerdoor,
		office_maindoor,
		office_pc_beep,
		office_pc_cassette,
		office_pc_keypress,
		office_pc_startup,
		office_theman_kick,
		office_timecard_disk,
		office_timecard_gimmick_start,
		office_timecard_lockopen,
		restroom_door_open,
		restroom_locker_open,
		restroom_senmen_bubble,
		rouka_finallock_open,
		rouka_kousi_button,
		rouka_kousi_lockgimick_start,
		rouka_kousi_lockopen,
		rouka_kousi_open,
		rouka_leatherbox_dial,
		rouka_leatherbox_gimmick_start,
		rouka_leatherbox_open,
		ui_btntap,
		ui_cancel,
		ui_detail,
		ui_select
	}

	private AudioSource _audioSource;

	// Taken in Awake, because the other scripts may play a sound from their Start.
	void Awake () {
		_audioSource = GetComponent<AudioSource>();
	}

	public void PlaySoundEffect(GameSoundEffect paramSoundEffect){
		if(paramSoundEffect == GameSoundEffect.none){
			return;
		}
		_audioSource.PlayOneShot(Resources.Load<AudioClip>("sound_effects/" + paramSoundEffect.ToString()));
	}
}
