public class LController {

	// The board's input switch.
	public static bool isEnabled = true;
}
