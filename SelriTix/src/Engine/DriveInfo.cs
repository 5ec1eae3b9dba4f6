/*
 * Holds drive details in private fields behind public properties, serialized by Newtonsoft.Json
 * under q-prefixed names; unlike the AbstractStructure types, nothing goes through Get and Set, so
 * a fresh instance has null strings and UnnamedDrive false.
 */
using Newtonsoft.Json;
using System;

namespace SelriTix.Engine
{
	/// <summary>
	/// Contains information regarding a specific drive.
	/// </summary>
	[ValueClass]
	public class DriveInfo : IDriveInfo 
		{

		private string _drive;
		[JsonProperty(PropertyName = "qDrive")]
		public string Drive
			{
			get 
				{ 
				return _drive;
				} 
			set 
				{ 
				_drive = value;
				}
			}

		private string _type;
		[JsonProperty(PropertyName = "qType")]
		public string Type
			{
			get 
				{ 
				return _type;
				} 
			set 
				{ 
				_type = value;
				}
			}

		private string _name;
		[JsonProperty(PropertyName = "qName")]
		public string Name
			{
			get 
				{ 
				return _name;
				} 
			set 
				{ 
				_name = value;
				}
			}

		/// <summary>
		/// TypeIdentifier holds a DriveType value while Type holds a string; they are set
		/// separately and nothing here keeps the two in step.
		/// </summary>
		private DriveType _typeIdentifier;
		/// <summary>
		/// Drive type.
		/// </summary>
		[JsonProperty(PropertyName = "qTypeIdentifier")]
		public DriveType TypeIdentifier
			{
			get 
				{ 
				return _typeIdentifier;
				} 
			set 
				{ 
				_typeIdentifier = value;
				}
			}

		private bool _unnamedDrive;
		/// <summary>
		/// Whether the drive is unnamed.
		/// </summary>
		[JsonProperty(PropertyName = "qUnnamedDrive")]
		public bool UnnamedDrive
			{
			get 
				{ 
				return _unnamedDrive;
				} 
			set 
				{ 
				_unnamedDrive = value;
				}
			}
		}
}
