public class GSConfig {

	// The collected count of each kind of object; slot 16 is the climbing character's.
	public static int[] objCollectList = new int[17];
}
