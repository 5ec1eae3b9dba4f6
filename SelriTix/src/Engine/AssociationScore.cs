/*
 * Plain data holder for a score between a pair of fields. It has a pair name, an integer summary
 * and one FieldScores set for each of the two fields. Each value is kept in a private field behind
 * a get/set property, and its attribute sets its JSON key.
 */
using Newtonsoft.Json;

namespace SelriTix.Engine {
[ValueClass]
public class AssociationScore: IAssociationScore {
	private string _fieldPairName;
	private int _scoreSummary;
	private FieldScores _field1Scores;
	private FieldScores _field2Scores;

	[JsonProperty("qFieldPairName")]
	public string FieldPairName { get { return _fieldPairName; } set { _fieldPairName = value; } }

	[JsonProperty("qScoreSummary")]
	public int ScoreSummary { get { return _scoreSummary; } set { _scoreSummary = value; } }

	[JsonProperty("qField1Scores")]
	public FieldScores Field1Scores { get { return _field1Scores; } set { _field1Scores = value; } }

	[JsonProperty("qField2Scores")]
	public FieldScores Field2Scores { get { return _field2Scores; } set { _field2Scores = value; } }
}
}
