/*
 * Plain carrier for an error message text and its numeric code.
 */
using Net.Interface;

namespace Net{
	public class NetException  {
		public string what;
		public int code;
	}
}
