using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SelriTix.Engine {
	/// <summary>
	/// A cell in a stacked pivot page
	/// </summary>
	///
	[ValueClass]
	public class NxStackedPivotCell
	: INxStackedPivotCell {
		private string _text;
		/// <summary>
		/// Value is a double held apart from Text; setting one never updates the other.
		/// </summary>
		private int _elemNo;
		private double _value;
		/// <summary>
		/// CanExpand and CanCollapse are independent flags, and both start false.
		/// </summary>
		private bool _canExpand;
		private bool _canCollapse;
		private NxDimCellType _type;
		/// <summary>
		/// MaxPos and MinNeg bound the values in the row range: for values -3, 2 and 5, MaxPos is 5
		/// and MinNeg is -3.
		/// </summary>
		private double _maxPos;
		private double _minNeg;
		/// <summary>
		/// Up and Down are counts of cells, not indices; both start at 0.
		/// </summary>
		private int _up;
		private int _down;
		private int _row;
		/// <summary>
		/// The type nests itself through SubNodes, so code walking the cells must recurse; the list
		/// starts null rather than empty, so a cell with no children set has null here.
		/// </summary>
		private IEnumerable<NxStackedPivotCell> _subNodes;
		/// <summary>
		/// AttrExps and AttrDims also start null.
		/// </summary>
		private NxAttributeExpressionValues _attrExps;
		private NxAttributeDimValues _attrDims;

		///
		/// <summary>
		/// String representation of the value
		/// </summary>
		///
		[JsonProperty( "qText" )]
		public string Text {
			get {
				return this._text;
			}
			set {
				this._text = value;
			}
		}

		///
		/// <summary>
		/// Element reference into data model if it's a dimension
		/// </summary>
		///
		[JsonProperty( "qElemNo" )]
		public int ElemNo {
			get {
				return this._elemNo;
			}
			set {
				this._elemNo = value;
			}
		}

		///
		/// <summary>
		/// Numeric value
		/// </summary>
		///
		[JsonProperty( "qValue" )]
		public double Value {
			get {
				return this._value;
			}
			set {
				this._value = value;
			}
		}

		///
		/// <summary>
		/// True if this cell can be expanded
		/// </summary>
		///
		[JsonProperty( "qCanExpand" )]
		public bool CanExpand {
			get {
				return this._canExpand;
			}
			set {
				this._canExpand = value;
			}
		}

		///
		/// <summary>
		/// True if this cell can be collapsed
		/// </summary>
		///
		[JsonProperty( "qCanCollapse" )]
		public bool CanCollapse {
			get {
				return this._canCollapse;
			}
			set {
				this._canCollapse = value;
			}
		}

		///
		/// <summary>
		/// Cell type
		/// </summary>
		///
		[JsonProperty( "qType" )]
		public NxDimCellType Type {
			get {
				return this._type;
			}
			set {
				this._type = value;
			}
		}

		///
		/// <summary>
		/// Maximum value in its row range
		/// </summary>
		///
		[JsonProperty( "qMaxPos" )]
		public double MaxPos {
			get {
				return this._maxPos;
			}
			set {
				this._maxPos = value;
			}
		}

		///
		/// <summary>
		/// Minimum negative value in its row range
		/// </summary>
		///
		[JsonProperty( "qMinNeg" )]
		public double MinNeg {
			get {
				return this._minNeg;
			}
			set {
				this._minNeg = value;
			}
		}

		///
		/// <summary>
		/// Number of cells under this one
		/// </summary>
		///
		[JsonProperty( "qUp" )]
		public int Up {
			get {
				return this._up;
			}
			set {
				this._up = value;
			}
		}

		///
		/// <summary>
		/// Number of cells below this one
		/// </summary>
		///
		[JsonProperty( "qDown" )]
		public int Down {
			get {
				return this._down;
			}
			set {
				this._down = value;
			}
		}

		///
		/// <summary>
		/// Row index
		/// </summary>
		///
		[JsonProperty( "qRow" )]
		public int Row {
			get {
				return this._row;
			}
			set {
				this._row = value;
			}
		}

		///
		/// <summary>
		/// Cells inside this cell
		/// </summary>
		///
		[JsonProperty( "qSubNodes" )]
		public IEnumerable<NxStackedPivotCell> SubNodes {
			get {
				return this._subNodes;
			}
			set {
				this._subNodes = value;
			}
		}

		///
		/// <summary>
		/// Alternative dimensions and measures
		/// </summary>
		///
		[JsonProperty( "qAttrExps" )]
		public NxAttributeExpressionValues AttrExps {
			get {
				return this._attrExps;
			}
			set {
				this._attrExps = value;
			}
		}

		///
		/// <summary>
		/// Attribute dimension values.
		/// </summary>
		///
		[JsonProperty( "qAttrDims" )]
		public NxAttributeDimValues AttrDims {
			get {
				return this._attrDims;
			}
			set {
				this._attrDims = value;
			}
		}
	}
}
