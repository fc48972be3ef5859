/*
 * Collects an announcement's title, body and receipt flag, plus a schedule for push, SMS and voice
 * notifications. Each channel has a delay/date button pair and a settings button. The settings
 * button records the channel and mode in _pendingOp and opens one of the shared pickers. A date
 * pick stores midnight of that day and then opens the time picker. OnTimeSet then completes the
 * chosen time, updates the channel's review note and clears _pendingOp. The public properties give
 * times as UTC file times, with -1 for an SMS or voice channel that is switched off.
 */
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Content.Res;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BottomSheetPickers.Xamarin.Date;
using BottomSheetPickers.Xamarin.Time;
using BottomSheetPickers.Xamarin.Time.Grids;
using BottomSheetPickers.Xamarin.Time.NumberPads;
using Bellanex.Client.AndroidClient.Activities;
using Bellanex.Client.AndroidClient.Utils;
using Java.Lang;
using System;

using Xamarin.Android.Design;

using Bellanex.ChatClient;
using Task = System.Threading.Tasks.Task;
using Bellanex.ChatClient.VM;
using Binding;
using Android.Support.Design.Widget;
using Newtonsoft.Json;

namespace Bellanex.Client.AndroidClient.Fragments
{
	public class AnnouncementEditor : Android.Support.V4.App.Fragment, DatePickerDialog.IOnDateSetListener, BottomSheetTimePickerDialog.IOnTimeSetListener
	{
		/// <summary>
		/// Says which channel and mode the next picker callback belongs to; -1 means no picker is
		/// pending. It is needed because all three channels share the same three dialog instances
		/// and the same OnDateSet/OnTimeSet callbacks.
		/// </summary>
		private int _pendingOp = -1;

		/// <summary>
		/// Even codes are "delay from now" modes, which use the number pad. Odd codes are "specific
		/// date" modes, which go date picker then time picker.
		/// </summary>
		const int PushDelayCallback = 0;
		const int PushDateCallback = 1;
		const int SmsDelayCallback = 2;
		const int SmsDateCallback = 3;
		const int VoiceDelayCallback = 4;
		const int VoiceDateCallback = 5;

		NumberPadTimePickerDialog _delayPicker;
		DatePickerDialog _datePicker;
		GridTimePickerDialog _timePicker;

		/// <summary>
		/// Local times, seeded in OnCreateView. In date mode they briefly hold midnight of the
		/// picked day between OnDateSet and OnTimeSet.
		/// </summary>
		DateTime _pushTime;
		DateTime _smsTime;
		DateTime _voiceTime;

		public string Title
			=> this.R.AnnouncementTitle.EditText.Text.Trim();

		public string Body
			=> this.R.AnnouncementBody.EditText.Text;

		public bool RequiresReceipt => this.R.ConfirmationCheckbox.Checked;

		/// <summary>
		/// ToFileTimeUtc converts the local time to UTC ticks of 100 ns. Push has no checkbox test
		/// because its checkbox is forced back on at every click.
		/// </summary>
		public long PushDateTime => _pushTime.ToFileTimeUtc();

		/// <summary>
		/// -1 marks the SMS channel as unused; VoiceDateTime follows the same rule.
		/// </summary>
		public long SMSDateTime => this.R.SMSCheckbox.Checked ? _smsTime.ToFileTimeUtc() : -1;

		public long VoiceDateTime => this.R.VoiceCheckbox.Checked ? _voiceTime.ToFileTimeUtc() : -1;

		private Binding.AnnouncementEditor R;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.AnnouncementEditor, container, false);

			this.R = new Binding.AnnouncementEditor(view);

			this._delayPicker = NumberPadTimePickerDialog.NewInstance(this, true);
			this._delayPicker.SetHint(Resource.String.estimated_inviting_time_delay);

			// The date picker takes a zero-based month, hence Month - 1; OnDateSet adds the 1
			// back.
			this._datePicker = DatePickerDialog.NewInstance(this, DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);
			this._timePicker = GridTimePickerDialog.NewInstance(this, DateTime.Now.Hour + 1, DateTime.Now.Minute + 20, true);
			// Not cancelable, so once a date is picked the user must also choose a time and
			// OnTimeSet always finishes the date step.
			this._timePicker.Cancelable = false;

			// Default schedule: push 3 minutes from now. The resets below give SMS 1 h 20 min and
			// voice 2 h 40 min from now, staggering the three channels.
			this._pushTime = DateTime.Now.AddMinutes(3);
			this.ResetDefaultSmsDelay();
			this.ResetDefaultVoiceDelay();

			// Re-checking on every click keeps the push channel permanently on.
			this.R.PushCheckbox.Click += (e, i) => { this.R.PushCheckbox.Checked = true; };

			this.R.SMSCheckbox.Click += this.ToggleSMSNotification;
			this.R.VoiceCheckbox.Click += this.ToggleVoiceNotification;

			this.R.PushSettingsButton.Click += this.SetPushNotificationTime;
			this.R.SMSSettingsButton.Click += this.SetSMSNotificationTime;
			this.R.VoiceSettingsButton.Click += this.SetVoiceNotificationTime;

			// Each delay/date pair behaves like a radio group: clicking one unchecks its partner,
			// and the settings handlers read whichever is checked.
			this.R.PushDelayButton.Click += (e, i) => { this.R.PushDateButton.Checked = false; };
			this.R.PushDateButton.Click += (e, i) => { this.R.PushDelayButton.Checked = false; };
			this.R.SMSDelayButton.Click += (e, i) => { this.R.SMSDateButton.Checked = false; };
			this.R.SMSDateButton.Click += (e, i) => { this.R.SMSDelayButton.Checked = false; };
			this.R.VoiceDelayButton.Click += (e, i) => { this.R.VoiceDateButton.Checked = false; };
			this.R.VoiceDateButton.Click += (e, i) => { this.R.VoiceDelayButton.Checked = false; };

			return view;
		}

		private void SetVoiceNotificationTime(object sender, EventArgs e)
		{
			// If neither mode button is checked, no picker opens and _pendingOp is left unchanged.
			if (this.R.VoiceDelayButton.Checked)
			{
				this._pendingOp = VoiceDelayCallback;
				this._delayPicker.Show(this.Activity.SupportFragmentManager, "Voice.Delay.Time");
			}
			else if (this.R.VoiceDateButton.Checked)
			{
				this._pendingOp = VoiceDateCallback;
				this._datePicker.Show(this.Activity.SupportFragmentManager, "Voice.Date.Date");
			}
		}

		private void SetSMSNotificationTime(object sender, EventArgs e)
		{
			if (this.R.SMSDelayButton.Checked)
			{
				this._pendingOp = SmsDelayCallback;
				this._delayPicker.Show(this.Activity.SupportFragmentManager, "SMS.Delay.Time");
			}
			else if (this.R.SMSDateButton.Checked)
			{
				this._pendingOp = SmsDateCallback;
				this._datePicker.Show(this.Activity.SupportFragmentManager, "SMS.Date.Date");
			}
		}

		private void SetPushNotificationTime(object sender, EventArgs e)
		{
			if (this.R.PushDelayButton.Checked)
			{
				this._pendingOp = PushDelayCallback;
				this._delayPicker.Show(this.Activity.SupportFragmentManager, "Push.Delay.Time");
			}
			else if (this.R.PushDateButton.Checked)
			{
				this._pendingOp = PushDateCallback;
				this._datePicker.Show(this.Activity.SupportFragmentManager, "Push.Date.Date");
			}
		}

		private void ToggleVoiceNotification(object sender, EventArgs e)
		{
			// Enabling only shows the review note, keeping the time already set. Disabling also
			// restores delay mode and the default time, so re-enabling starts from the default.
			if (this.R.VoiceCheckbox.Checked)
			{

				this.R.VoiceDelayButton.Enabled = true;
				this.R.VoiceDateButton.Enabled = true;
				this.R.VoiceSettingsButton.Enabled = true;

				this.R.VoiceReviewNote.Visibility = ViewStates.Visible;
			}
			else
			{
				this.R.VoiceDelayButton.Enabled = false;
				this.R.VoiceDateButton.Enabled = false;
				this.R.VoiceSettingsButton.Enabled = false;

				this.R.VoiceDelayButton.Checked = true;
				this.R.VoiceDateButton.Checked = false;

				this.ResetDefaultVoiceDelay();
			}
		}

		private void ToggleSMSNotification(object sender, EventArgs e)
		{
			if (this.R.SMSCheckbox.Checked)
			{
				this.R.SMSDelayButton.Enabled = true;
				this.R.SMSDateButton.Enabled = true;
				this.R.SMSSettingsButton.Enabled = true;

				this.R.SMSReviewNote.Visibility = ViewStates.Visible;
			}
			else
			{
				this.R.SMSDelayButton.Enabled = false;
				this.R.SMSDateButton.Enabled = false;
				this.R.SMSSettingsButton.Enabled = false;

				this.R.SMSDelayButton.Checked = true;
				this.R.SMSDateButton.Checked = false;

				this.ResetDefaultSmsDelay();
			}
		}

		private void ResetDefaultSmsDelay()
		{
			// At 10:00 this gives 11:20. The note is filled in now but stays hidden until the
			// channel is enabled.
			this._smsTime = DateTime.Now.AddHours(1).AddMinutes(20);
			this.R.SMSReviewNote.Text = this.GetString(Resource.String.mass_communication_announcement_review_notification_time, this._smsTime.ToString("yyyy/M/d HH:mm"), this.GetString(Resource.String.announcement_notification_option_time_delay_note));
			this.R.SMSReviewNote.Visibility = ViewStates.Invisible;
		}

		private void ResetDefaultVoiceDelay()
		{
			// At 10:00 this gives 12:40, one hour 20 minutes after the default SMS time.
			this._voiceTime = DateTime.Now.AddHours(2).AddMinutes(40);
			this.R.VoiceReviewNote.Text = this.GetString(Resource.String.mass_communication_announcement_review_notification_time, this._voiceTime.ToString("yyyy/M/d HH:mm"), this.GetString(Resource.String.announcement_notification_option_time_delay_note_voice));
			this.R.VoiceReviewNote.Visibility = ViewStates.Invisible;
		}

		private void ShowDateError()
			=> Snackbar.Make(this.R.ConfirmationCheckbox, Resource.String.announcement_notification_option_time_error, Snackbar.LengthShort).Show();

		public void OnDateSet(DatePickerDialog dialog, int year, int month, int day)
		{
			// Only the date codes are handled. Time components are zeroed so that OnTimeSet can
			// add the picked hour and minute to midnight. _pendingOp is kept so the time callback
			// sees the same code.
			switch (this._pendingOp)
			{
				case PushDateCallback:
					this._pushTime = new DateTime(year, month + 1, day, 0, 0, 0, DateTimeKind.Local);
					this._timePicker.Show(this.Activity.SupportFragmentManager, "Push.Date.Time");
					break;
				case SmsDateCallback:
					this._smsTime = new DateTime(year, month + 1, day, 0, 0, 0, DateTimeKind.Local);
					this._timePicker.Show(this.Activity.SupportFragmentManager, "SMS.Date.Time");
					break;
				case VoiceDateCallback:
					this._voiceTime = new DateTime(year, month + 1, day, 0, 0, 0, DateTimeKind.Local);
					this._timePicker.Show(this.Activity.SupportFragmentManager, "Voice.Date.Time");
					break;
			}
		}

		public void OnTimeSet(ViewGroup dialog, int hour, int minute)
		{
			// Delay codes treat hour and minute as an offset from now: 1 and 30 picked at 14:00
			// gives 15:30. Date codes add them to the stored midnight: 9 and 15 gives 09:15 on the
			// picked day. Every case ends by setting _pendingOp back to -1.
			switch (this._pendingOp)
			{
				case PushDelayCallback:
					this._pushTime = DateTime.Now.AddHours(hour).AddMinutes(minute);
					// The indefinite snackbar shows the offset and the resulting time, and stays
					// up until the user dismisses it.
					Snackbar.Make(this.R.PushDelayButton, this.GetString(Resource.String.announcement_notification_option_delay_time_error, hour, minute, this._pushTime.ToString("yyyy/M/d HH:mm")), Snackbar.LengthIndefinite)
						.Show();
					this.R.PushReviewNote.Text = this.GetString(Resource.String.mass_communication_announcement_review_notification_time, this._pushTime.ToString("yyyy/M/d HH:mm"), this.GetString(Resource.String.announcement_notification_option_time_push_note));
					this._pendingOp = -1;
					break;
				case PushDateCallback:
					this._pushTime = this._pushTime.AddHours(hour).AddMinutes(minute);

					// A date-mode time already past is replaced by a fallback: now for push, now +
					// 30 min for SMS and now + 1 h for voice.
					if (this._pushTime < DateTime.Now)
					{
						this.ShowDateError();
						this._pushTime = DateTime.Now;
					}

					this.R.PushReviewNote.Text = this.GetString(Resource.String.mass_communication_announcement_review_notification_time, this._pushTime.ToString("yyyy/M/d HH:mm"), this.GetString(Resource.String.announcement_notification_option_time_push_note));
					this._pendingOp = -1;
					break;
				case SmsDelayCallback:
					this._smsTime = DateTime.Now.AddHours(hour).AddMinutes(minute);

					Snackbar.Make(this.R.SMSDelayButton, this.GetString(Resource.String.announcement_notification_option_delay_time_error, hour, minute, this._smsTime.ToString("yyyy/M/d HH:mm")), Snackbar.LengthIndefinite)
						.Show();
					this.R.SMSReviewNote.Text = this.GetString(Resource.String.mass_communication_announcement_review_notification_time, this._smsTime.ToString("yyyy/M/d HH:mm"), this.GetString(Resource.String.announcement_notification_option_time_delay_note));
					// Unlike push, the SMS and voice notes start hidden, so each successful pick
					// makes them visible.
					this.R.SMSReviewNote.Visibility = ViewStates.Visible;
					this._pendingOp = -1;
					break;
				case SmsDateCallback:
					this._smsTime = this._smsTime.AddHours(hour).AddMinutes(minute);

					if (this._smsTime < DateTime.Now)
					{
						this.ShowDateError();
						this._smsTime = DateTime.Now.AddMinutes(30);
					}

					this.R.SMSReviewNote.Text = this.GetString(Resource.String.mass_communication_announcement_review_notification_time, this._smsTime.ToString("yyyy/M/d HH:mm"), this.GetString(Resource.String.announcement_notification_option_time_delay_note));
					this.R.SMSReviewNote.Visibility = ViewStates.Visible;
					this._pendingOp = -1;
					break;
				case VoiceDelayCallback:
					this._voiceTime = DateTime.Now.AddHours(hour).AddMinutes(minute);

					Snackbar.Make(this.R.VoiceDelayButton, this.GetString(Resource.String.announcement_notification_option_delay_time_error, hour, minute, this._voiceTime.ToString("yyyy/M/d HH:mm")), Snackbar.LengthIndefinite)
						.Show();
					this.R.VoiceReviewNote.Text = this.GetString(Resource.String.mass_communication_announcement_review_notification_time, this._voiceTime.ToString("yyyy/M/d HH:mm"), this.GetString(Resource.String.announcement_notification_option_time_delay_note_voice));
					this.R.VoiceReviewNote.Visibility = ViewStates.Visible;
					this._pendingOp = -1;
					break;
				case VoiceDateCallback:
					this._voiceTime = this._voiceTime.AddHours(hour).AddMinutes(minute);

					if (this._voiceTime < DateTime.Now)
					{
						this.ShowDateError();
						this._voiceTime = DateTime.Now.AddHours(1);
					}

					this.R.VoiceReviewNote.Text = this.GetString(Resource.String.mass_communication_announcement_review_notification_time, this._voiceTime.ToString("yyyy/M/d HH:mm"), this.GetString(Resource.String.announcement_notification_option_time_delay_note_voice));
					this.R.VoiceReviewNote.Visibility = ViewStates.Visible;
					this._pendingOp = -1;
					break;
			}
		}
	}
}
