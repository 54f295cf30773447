public class EffectPathData
{
	// Seconds that must pass between two attack voices.
	public float delayBetweenPlayingAtkVoice;
	// Chance, 0-1, that an attack plays a voice at all.
	public float attackVoiceChance;
}
