/*
 * Records student adds, updates and deletes as labeled messages sent to a private queue on the
 * local machine, and keeps a static in-memory table of those students. Each public operation
 * builds its message with a Generate method and sends it with PlaceMessageOnQueue. The table
 * changes only after the send succeeds, so a failed send leaves it unchanged. Add reports a failed
 * send by throwing, while Update and Delete return false.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using System.EnterpriseServices;
using System.Messaging;

namespace WelnoVan
{
	[Guid("E4A5D9FD-3B5F-4598-9E42-EC8D1329EE9D")]
	[ProgId("StudentManagement.Students")] 
	public class Students : ServicedComponent, IStudents
	{
		private string qPath = @"FormatName:DIRECT=OS:localhost\private$\school"; 

		/// <summary>
		/// The students by ID; static, as COM+ may create a new Students object for each call.
		/// </summary>
		private static Hashtable students = new Hashtable();
	
		public Students()
		{
		
		}

		public string Add(string FirstName, string LastName, string PhoneNumber)
		{
			try
			{
				string id = Guid.NewGuid().ToString();
				Student student = new Student(id, FirstName, LastName, PhoneNumber);
				Message message = GenerateAddMessage(student);
				if (!PlaceMessageOnQueue(message))
					throw new InvalidOperationException("The Add message could not be placed on the queue.");
				lock (students) students[id] = student;
				return id;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public bool Update(string ID, string FirstName, string LastName, string PhoneNumber)
		{
			try 
			{
				Student student = new Student(ID, FirstName, LastName, PhoneNumber);
				Message message = GenerateUpdateMessage(student);
				if (!PlaceMessageOnQueue(message))
					return false;
				// There is no check that ID exists, so an unknown ID is inserted as a new entry.
				lock (students) students[ID] = student;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public bool Delete(string ID)
		{
			try 
			{
				Message message = GenerateDeleteMessage(ID);
				if (!PlaceMessageOnQueue(message))
					return false;
				// Removing an absent ID does nothing, so Delete of an unknown ID still returns
				// true once its message is sent.
				lock (students) students.Remove(ID);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public ArrayList GetAll()
		{
			try
			{
				// The copy lets callers enumerate the result while other calls change the table.
				lock (students) return new ArrayList(students.Values);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		private Message GenerateAddMessage(Student student)
		{
			try
			{
				Message objMsg = new Message();
				objMsg.Priority = MessagePriority.Lowest;
				objMsg.Label = "Add";
				objMsg.Body = student;
				return objMsg;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		private Message GenerateUpdateMessage(Student student)
		{
			try
			{
				Message objMsg = new Message();
				objMsg.Priority = MessagePriority.Lowest;
				objMsg.Label = "Update";
				objMsg.Body = student;
				return objMsg;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private Message GenerateDeleteMessage(string ID)
		{
			try
			{
				Message objMsg = new Message();
				objMsg.Priority = MessagePriority.Lowest;
				objMsg.Label = "Delete";
				// The body is only the ID string, not a Student.
				objMsg.Body = ID;

				return objMsg;
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}

		/// <summary>
		/// Opens a new queue handle for each send and closes it in finally. Any failure while
		/// setting the formatter or sending becomes false.
		/// </summary>
		private bool PlaceMessageOnQueue(Message message)
		{
			MessageQueue mq = new MessageQueue(qPath);
			try
			{
				Type[] parTypes = {typeof(Student)};

				mq.Formatter = new XmlMessageFormatter(parTypes);

				mq.Send(message);
			}
			catch 
			{
				return false;
			}
			finally
			{
				mq.Close();
			}
			return true;
		}

	}
}
