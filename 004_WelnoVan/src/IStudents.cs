using System.Collections;
using System.Runtime.InteropServices;

namespace WelnoVan
{
	/// <summary>
	/// Summary description for IStudents.
	/// </summary>
	[GuidAttribute("1C5677EC-8046-4c5b-B361-BA354CFA3DB3")]
	public interface IStudents
	{
		/// <summary>
		/// Returns a new GUID string for each call, the ID of the student it queues.
		/// </summary>
		string Add(string FirstName, string LastName, string PhoneNumber);
		bool Update(string ID, string FirstName, string LastName, string PhoneNumber);
		bool Delete(string ID);
		/// <summary>
		/// Returns the students added or updated and not deleted, as Student objects.
		/// </summary>
		ArrayList GetAll();
	}
}
