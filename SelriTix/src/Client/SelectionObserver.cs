/*
 * Wraps an engine session object that reports which fields hold selections in a chosen selection
 * state. The base class fetches properties and layout, and the overridden parse hooks make it
 * build the observer's own types, which the new accessors then cast to. Each synchronous method
 * blocks on its async twin through GarvovexConnection.AwaitResponse with the session's
 * cancellation token. Reading selected values goes from the layout's selection list to a per-field
 * hypercube entry in the properties' fields list. That entry is added on demand and pruned once
 * its field has no selections, then read through GetHyperCubePager.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SelriTix.Engine;
using SelriTix.Engine.Communication;
using SelriTix.Engine.Communication.IO;
using SelriTix.Client;

namespace SelriTix.Client
{
	public partial class SelectionObserver : GenericObject, ISelectionObserver
	{
		/// <summary>
		/// The cast throws InvalidCastException if the base holds some other properties type.
		/// </summary>
		public new SelectionObserverProperties Properties { get { return (SelectionObserverProperties)base.Properties; } set { base.Properties = value; } }
		public new SelectionObserverLayout Layout { get { return (SelectionObserverLayout)base.Layout; } }

		public SelectionObserver(int handle): base(handle)	{}

		new public Task<SelectionObserverProperties> GetPropertiesAsync()
		{
			// The continuation reads task.Result, so a faulted base task makes this one fault too,
			// with the failure wrapped in an AggregateException.
			return base.GetPropertiesAsync().ContinueWith(task => (SelectionObserverProperties)task.Result);
		}

		new public Task<SelectionObserverLayout> GetLayoutAsync()
		{
			return base.GetLayoutAsync().ContinueWith(task=> (SelectionObserverLayout)task.Result);
		}

		/// <summary>
		/// Makes the base parse layout responses as SelectionObserverLayout, which the cast in
		/// GetLayoutAsync relies on.
		/// </summary>
		protected override GenericObjectLayout OnGetLayoutAsync(Response response)
		{
			return base.OnGetLayoutAsync<SelectionObserverLayout>(response);
		}

		protected override GenericObjectProperties OnGetPropertiesAsync(Response response)
		{
			return base.OnGetPropertiesAsync<SelectionObserverProperties>(response);
		}

		/// <summary>
		/// Guards against disposing twice: a second call skips base.Dispose.
		/// </summary>
		private bool _disposed;

		protected override void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				_disposed = true;
				base.Dispose(disposing);
			}
		}

		protected override GenericObject OnGetMasterObjectAsync(Response response)
		{
			return response.Result<SelectionObserver>("qReturn");
		}

		/// <summary>
		/// Runs once before the type is first used, passing this class and the subtype name to
		/// RegisterQixSubTypeInternal.
		/// </summary>
		static SelectionObserver()
		{
			RegisterQixSubTypeInternal<SelectionObserver>("selectionobserver");
		}
	}

	//work with state
	public partial class SelectionObserver
	{
		public void SetSelectionState(string stateName)
		{
			GarvovexConnection.AwaitResponse(SetSelectionStateAsync(stateName), "SetSelectionState", Session.CancellationToken);
		}

		/// <summary>
		/// Reads the properties and writes them back only when the state differs, so asking for the
		/// current state sends no update.
		/// </summary>
		public async Task SetSelectionStateAsync(string stateName)
		{
			var currentProperties = await GetPropertiesAsync()
				.ConfigureAwait(false);

			if (currentProperties.StateName != stateName)
			{
				currentProperties.StateName = stateName;
				await SetPropertiesAsync(currentProperties)
					.ConfigureAwait(false);
			}
		}

		public string GetSelectionState()
		{
			return GarvovexConnection.AwaitResponse(GetSelectionStateAsync(), "GetSelectionState", Session.CancellationToken);
		}

		public Task<string> GetSelectionStateAsync()
		{
			return GetPropertiesAsync()
				.ContinueWith(t => t.Result.StateName);
		}
	}

	//work with hypercube
	public partial class SelectionObserver
	{
		#region has selections

		public bool HasAnySelections()
		{
			return GarvovexConnection.AwaitResponse(HasAnySelectionsAsync(), "HasAnySelections", Session.CancellationToken);
		}

		/// <summary>
		/// True when the layout's selection list has at least one entry; an empty list gives false.
		/// </summary>
		public Task<bool> HasAnySelectionsAsync()
		{
			return GetLayoutAsync()
				.ContinueWith(t=>t.Result.SelectionObject.Selections.Any());
		}

		public int GetNumberOfFieldsWithSelections()
		{
			return GarvovexConnection.AwaitResponse(GetNumberOfFieldsWithSelectionsAsync(), "GetNumberOfFieldsWithSelections", Session.CancellationToken);
		}

		/// <summary>
		/// Counts the entries of the layout's selection list.
		/// </summary>
		public Task<int> GetNumberOfFieldsWithSelectionsAsync()
		{
			return GetLayoutAsync()
				.ContinueWith(t => t.Result.SelectionObject.Selections.Count());
		} 
		#endregion

		public static ISelectionObserver GetSelectionObserver(IApp app, string stateName = null)
		{
			return GarvovexConnection.AwaitResponse(GetSelectionObserverAsync(app, stateName), "GetSelectionObserver", app.Session.CancellationToken);
		}

		/// <summary>
		/// Creates a new session object on each call, and a null stateName is passed through
		/// unchanged. The lowercased info type equals the string the static constructor registers.
		/// </summary>
		public static async Task<ISelectionObserver> GetSelectionObserverAsync(IApp app, string stateName=null)
		{
			var properties = new SelectionObserverProperties
			{
				Info = new NxInfo
				{
					Type = "SelectionObserver".ToLower()
				},
				SelectionObjectDef = new SelectionObjectDef(),
				StateName = stateName
	};   

			// The cast throws if the engine returns an object of another GenericObject subtype.
			return (SelectionObserver)await app.CreateGenericSessionObjectAsync(properties)
				.ConfigureAwait(false);
		}

		public IEnumerable<string> GetNamesOfFieldsWithSelections()
		{
			return GarvovexConnection.AwaitResponse(GetNamesOfFieldsWithSelectionsAsync(), "GetNamesOfFieldsWithSelections", Session.CancellationToken);
		}

		public async Task<IEnumerable<string>> GetNamesOfFieldsWithSelectionsAsync()
		{
			var layout = await GetLayoutAsync().ConfigureAwait(false);
			var fieldNames = layout.SelectionObject.Selections.Select(s => s.Field).ToArray();

			// Fields that still have an observer entry but no longer have selections. For example,
			// layout fields A and B with selections only on A give {B}.
			var staleObserverFields = new HashSet<string>(layout.Fields.Select(f => f.FieldName).Except(fieldNames));
			if (staleObserverFields.Any())
			{
				var properties = await GetPropertiesAsync().ConfigureAwait(false);
				// Keeps only the entries whose field still has selections and writes them back.
				// This shifts the positions that GetOrCreateCubePathAsync later computes.
				properties.Fields = properties.Fields.Where(f => fieldNames.Contains(f.FieldName)).ToArray();
				await SetPropertiesAsync(properties).ConfigureAwait(false);
			}
			// The names come from the layout read before any pruning.
			return fieldNames;
		}

		public bool FieldHasSelections(string fieldName)
		{
			return GarvovexConnection.AwaitResponse(FieldHasSelectionsAsync(fieldName), "FieldHasSelections", Session.CancellationToken);
		}

		public Task<bool> FieldHasSelectionsAsync(string fieldName)
		{
			return GetLayoutAsync()
				.ContinueWith(t =>t.Result.SelectionObject.Selections.Any(s => s.Field == fieldName));
		}

		public int GetFieldSelectionCount(string fieldName)
		{
			return GarvovexConnection.AwaitResponse(GetFieldSelectionCountAsync(fieldName), "GetFieldSelectionCount", Session.CancellationToken);
		}

		public Task<int> GetFieldSelectionCountAsync(string fieldName)
		{
			// Zero when the field has no entry in the selection list.
			return GetLayoutAsync()
				.ContinueWith(t => t.Result.SelectionObject.Selections.FirstOrDefault(s => s.Field == fieldName)?.SelectedCount ?? 0);
		}

		public DataPager GetSelectionPager(string fieldName)
		{
			return GarvovexConnection.AwaitResponse(GetSelectionPagerAsync(fieldName), "GetSelectionPager", Session.CancellationToken);
		}

		/// <summary>
		/// Throws ArgumentException before touching any hypercube when the field has no selections.
		/// Running the pruning first means the position found next matches the trimmed field list.
		/// </summary>
		public async Task<DataPager> GetSelectionPagerAsync(string fieldName)
		{
			var names = await GetNamesOfFieldsWithSelectionsAsync()
				.ConfigureAwait(false);

			if (!names.Contains(fieldName))
			{
				throw new ArgumentException("No selections found for field \"" + fieldName + "\"");
			}

			var path = await GetOrCreateCubePathAsync(fieldName)
				.ConfigureAwait(false);

			// For the third entry the path is /fields/2/qHyperCubeDef.
			return GetHyperCubePager("/fields/" + path);
		}

		private async Task<string> GetOrCreateCubePathAsync(string fieldName)
		{
			int position;
			var layout = await GetLayoutAsync()
				.ConfigureAwait(false);

			var fieldNames = layout.Fields.Select(f => f.FieldName).ToArray();

			// An existing entry is reused at its index in the layout's field list.
			if (fieldNames.Contains(fieldName))
			{
				position = Array.IndexOf(fieldNames, fieldName);
			}
			else
			{
				var properties = await GetPropertiesAsync()
					.ConfigureAwait(false);

				properties.Fields = properties.Fields.Concat(new[]
				{
					CreateFieldSelectionObserverDef(fieldName)
				});

				await SetPropertiesAsync(properties)
					.ConfigureAwait(false);

				// The new entry is appended, so its index equals the count read before the append:
				// three existing fields give position 3. This holds only while layout and
				// properties list the fields in the same order.
				position = fieldNames.Length;
			}

			return position + "/qHyperCubeDef";
		}

		/// <summary>
		/// Builds a hypercube with a single inline dimension on that one field.
		/// </summary>
		private static FieldSelectionObserverDef CreateFieldSelectionObserverDef(string fieldName)
		{
			var dimension = new NxDimension
			{
				Def = new NxInlineDimensionDef
				{
					FieldDefs = new[]
					{
						fieldName
					}
				}
			};

			return new FieldSelectionObserverDef
			{
				FieldName = fieldName,
				HyperCubeDef = new HyperCubeDef
				{
					Dimensions = new[] { dimension }
				}
			};
		}

		/// <summary>
		/// Blocks until the pager is ready, then reads all pages of pageSize rows and returns the
		/// first cell of each row, which is the single dimension built above.
		/// </summary>
		public IEnumerable<NxCell> GetAllSelectedValues(string fieldName, int pageSize = 20)
		{
			var pager = GarvovexConnection.AwaitResponse(GetSelectionPagerAsync(fieldName), "GetAllSelectedValues", Session.CancellationToken);

			return pager.GetAllData(pageSize).Select(row => row.First());
		}
	}
}
