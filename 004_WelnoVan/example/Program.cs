using System;

namespace WelnoVan
{
	/// <summary>
	/// Example of the Students component: adds two students, updates one, deletes the other, and lists the students.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			IStudents students = new Students();

			string id = students.Add("Ada", "Lovelace", "555-0101");
			Console.WriteLine("Add: " + id);
			Console.WriteLine("Update: " + students.Update(id, "Ada", "King", "555-0199"));
			string other = students.Add("Grace", "Hopper", "555-0142");
			Console.WriteLine("Add: " + other);
			Console.WriteLine("Delete: " + students.Delete(other));
			foreach (Student student in students.GetAll())
				Console.WriteLine("GetAll: " + student.ID + " " + student.FirstName + " " + student.LastName + " " + student.PhoneNumber);
		}
	}
}
