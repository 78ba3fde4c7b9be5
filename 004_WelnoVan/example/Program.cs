using System;

namespace WelnoVan
{
	/// <summary>
	/// Example of the Students component: adds a student, updates and deletes it, and lists the students.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			IStudents students = new Students();

			string id = students.Add("Ada", "Lovelace", "555-0101");
			Console.WriteLine("Add: " + id);
			Console.WriteLine("Update: " + students.Update(id, "Ada", "King", "555-0199"));
			Console.WriteLine("Delete: " + students.Delete(id));
			Console.WriteLine("GetAll: " + students.GetAll().Count + " students");
		}
	}
}
