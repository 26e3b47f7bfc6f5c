/*
 * Lazily creates one shared MyJabra on first request and returns it.
 */
namespace MyJabraDll;

public class MyJabraGlobalPtr
{
	private static MyJabra m_myJabra;

	public static MyJabra GetMyJabra()
	{
		if (m_myJabra == null)
		{
			m_myJabra = new MyJabra();
		}
		return m_myJabra;
	}
}
