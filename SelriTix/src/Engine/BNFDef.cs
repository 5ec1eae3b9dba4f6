/*
 * Describes one BNF definition entry as carried over JSON. It holds a sequence of integer codes,
 * several numeric identifiers, a name and a string, a set of boolean flags, and function-group
 * data. Every member is a private field behind a get/set property whose JsonProperty name gives
 * its wire key. Json.NET reads and writes these values directly, and nothing in the class checks
 * or relates them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class BNFDef: IBNFDef {
	/// <summary>
	/// Bnf is null until it is assigned or deserialized, and nothing here checks how many codes it
	/// holds or what their values are.
	/// </summary>
	private IEnumerable<int> _bnf;
	private int _nbr;
	private int _pNbr;
	private int _helpId;
	private string _name;
	private string _str;
	/// <summary>
	/// The flags are plain bool fields, so any flag whose key is missing from the JSON stays false.
	/// </summary>
	private bool _isBnfRule;
	private bool _scriptStatement;
	private bool _controlStatement;
	private bool _bnfLiteral;
	private bool _qvFunc;
	private bool _aggrFunc;
	/// <summary>
	/// FG holds a single function group and FGList holds a sequence of them; the two are set
	/// independently and nothing here keeps them consistent.
	/// </summary>
	private FunctionGroup _fG;
	private bool _fieldFlag;
	private BNFDefMetaType _mT;
	private bool _depr;
	private IEnumerable<FunctionGroup> _fGList;

	[JsonProperty("qBnf")]
	public IEnumerable<int> Bnf { get { return _bnf; } set { _bnf = value; } }

	[JsonProperty("qNbr")]
	public int Nbr { get { return _nbr; } set { _nbr = value; } }

	[JsonProperty("qPNbr")]
	public int PNbr { get { return _pNbr; } set { _pNbr = value; } }

	[JsonProperty("qHelpId")]
	public int HelpId { get { return _helpId; } set { _helpId = value; } }

	[JsonProperty("qName")]
	public string Name { get { return _name; } set { _name = value; } }

	[JsonProperty("qStr")]
	public string Str { get { return _str; } set { _str = value; } }

	[JsonProperty("qIsBnfRule")]
	public bool IsBnfRule { get { return _isBnfRule; } set { _isBnfRule = value; } }

	[JsonProperty("qScriptStatement")]
	public bool ScriptStatement { get { return _scriptStatement; } set { _scriptStatement = value; } }

	[JsonProperty("qControlStatement")]
	public bool ControlStatement { get { return _controlStatement; } set { _controlStatement = value; } }

	[JsonProperty("qBnfLiteral")]
	public bool BnfLiteral { get { return _bnfLiteral; } set { _bnfLiteral = value; } }

	[JsonProperty("qQvFunc")]
	public bool QvFunc { get { return _qvFunc; } set { _qvFunc = value; } }

	[JsonProperty("qAggrFunc")]
	public bool AggrFunc { get { return _aggrFunc; } set { _aggrFunc = value; } }

	[JsonProperty("qFG")]
	public FunctionGroup FG { get { return _fG; } set { _fG = value; } }

	[JsonProperty("qFieldFlag")]
	public bool FieldFlag { get { return _fieldFlag; } set { _fieldFlag = value; } }

	[JsonProperty("qMT")]
	public BNFDefMetaType MT { get { return _mT; } set { _mT = value; } }

	[JsonProperty("qDepr")]
	public bool Depr { get { return _depr; } set { _depr = value; } }

	[JsonProperty("qFGList")]
	public IEnumerable<FunctionGroup> FGList { get { return _fGList; } set { _fGList = value; } }
}
}
