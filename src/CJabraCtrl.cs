/// <summary>
/// The host's control record, handed to Module1's entry points by its native side.
/// </summary>
internal struct CJabraCtrl
{
	public int is_active;

	public int is_connected;
}
