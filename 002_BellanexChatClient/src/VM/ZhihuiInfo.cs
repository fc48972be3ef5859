/*
 * A SQLite row for a Zhihui entry, keyed by ZhihuiID and indexed by ChatId, built from an API
 * notification record by implicit cast.
 */
using System;
using SQLite;
using AccessPoint.API.Models;

namespace Bellanex.ChatClient.VM
{
	[Table("ZhihuiInfo")]
	public class ZhihuiInfo
	{
		[PrimaryKey]
		public Int64 ZhihuiID { get; set; }
		[Indexed]
		public Int64 ChatId { get; set; }
		public Int32 Expand { get; set; } = 1;

		public String Title { get; set; }

		public String Content { get; set; }

		public Int64 Timestamp { get; set; }

		public Int64 SenderUid { get; set; }

		public Int32 ContentType { get; set; }

		public Boolean RequiresConfirmation { get; set; }

		/// <summary>
		/// RequiresConfirmation is true only when RequireConfirm equals exactly 1, and any other
		/// value, such as 2, gives false. Expand is not set here and keeps its default of 1.
		/// </summary>
		public static implicit operator ZhihuiInfo(APINotificationDetailInfo response)
			=> new ZhihuiInfo()
			{
				ZhihuiID = response.ID,
				ChatId = response.ChatGroup_ID,
				SenderUid = response.Sender,
				Title = response.Title,
				Content = response.Content,
				ContentType = response.ContentType,
				Timestamp = response.CreatedTime,
				RequiresConfirmation = response.RequireConfirm == 1,
			};
	}
}
