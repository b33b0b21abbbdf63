/*
 * Carries a question with a fixed set of answer choices. The response starts as the first choice
 * and can be changed freely, but the applied flag stays set once set.
 */
namespace BriviVel.CaptureCore
{
	public class QueryEvent : EventObject, IQueryEvent
	{
		readonly EnumQueryResponse[] choices;
		int response;
		bool applied;

		internal QueryEvent(IEventSource source, string title, string message, params EnumQueryResponse[] choices) : base(source, (uint)EnumGeneralEventId.kEventId_Query)
		{
			Title = title;
			Message = message;
			this.choices = choices;
			// This reads choices[0], so at least one choice is required; an empty list throws
			// IndexOutOfRangeException here.
			response = (int)choices[0];
		}

		public string Title { get; }

		public string Message { get; }

		public uint NumberOfChoices => (uint)choices.Length;

		public int ChoiceResponse(uint index) => (int)choices[index];

		public string ChoiceText(uint index) => CaptureCore.Plain(choices[index].ToString());

		public int GetResponse() => response;

		public void SetResponse(int response, bool bApply)
		{
			this.response = response;
			// Because of |= a later call with bApply false never clears an earlier apply.
			applied |= bApply;
		}

		public void SetResponse(int response) => SetResponse(response, false);

		public void ApplyResponse() => applied = true;

		public bool IsResponseApplied() => applied;
	}
}
