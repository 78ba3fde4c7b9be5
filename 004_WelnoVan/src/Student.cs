namespace WelnoVan
{
	/// <summary>
	/// A student record, carried as the body of the queue messages that Students sends.
	/// </summary>
	public class Student
	{
		public string ID;
		public string FirstName;
		public string LastName;
		public string PhoneNumber;

		/// <summary>
		/// Needed by the XmlMessageFormatter to read a Student back from a message body.
		/// </summary>
		public Student()
		{
		}

		public Student(string ID, string FirstName, string LastName, string PhoneNumber)
		{
			this.ID = ID;
			this.FirstName = FirstName;
			this.LastName = LastName;
			this.PhoneNumber = PhoneNumber;
		}
	}
}
