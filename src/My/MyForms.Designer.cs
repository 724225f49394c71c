using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

using Microsoft.VisualBasic.CompilerServices;


namespace zenrelio.LucidScribe.My
{
	internal sealed partial class MyProject
	{
		internal sealed class MyForms
		{
			public AboutForm AboutForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<AboutForm>(ref AboutForm_instance, ref AboutForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<AboutForm>(ref AboutForm_instance, value);
				}
			}

			private AboutForm AboutForm_instance;

			private bool AboutForm_isCreating;

			public ReplayDayForm ReplayDayForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<ReplayDayForm>(ref ReplayDayForm_instance, ref ReplayDayForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<ReplayDayForm>(ref ReplayDayForm_instance, value);
				}
			}

			private ReplayDayForm ReplayDayForm_instance;

			private bool ReplayDayForm_isCreating;

			public PostedForm PostedForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<PostedForm>(ref PostedForm_instance, ref PostedForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<PostedForm>(ref PostedForm_instance, value);
				}
			}

			private PostedForm PostedForm_instance;

			private bool PostedForm_isCreating;

			public ReplayHourForm ReplayHourForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<ReplayHourForm>(ref ReplayHourForm_instance, ref ReplayHourForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<ReplayHourForm>(ref ReplayHourForm_instance, value);
				}
			}

			private ReplayHourForm ReplayHourForm_instance;

			private bool ReplayHourForm_isCreating;

			public RegisterLSDBaseForm RegisterLSDBaseForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<RegisterLSDBaseForm>(ref RegisterLSDBaseForm_instance, ref RegisterLSDBaseForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<RegisterLSDBaseForm>(ref RegisterLSDBaseForm_instance, value);
				}
			}

			private RegisterLSDBaseForm RegisterLSDBaseForm_instance;

			private bool RegisterLSDBaseForm_isCreating;

			public RegisterForm RegisterForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<RegisterForm>(ref RegisterForm_instance, ref RegisterForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<RegisterForm>(ref RegisterForm_instance, value);
				}
			}

			private RegisterForm RegisterForm_instance;

			private bool RegisterForm_isCreating;

			public PlaylistLoadProgressForm PlaylistLoadProgressForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<PlaylistLoadProgressForm>(ref PlaylistLoadProgressForm_instance, ref PlaylistLoadProgressForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<PlaylistLoadProgressForm>(ref PlaylistLoadProgressForm_instance, value);
				}
			}

			private PlaylistLoadProgressForm PlaylistLoadProgressForm_instance;

			private bool PlaylistLoadProgressForm_isCreating;

			public ReplayForm ReplayForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<ReplayForm>(ref ReplayForm_instance, ref ReplayForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<ReplayForm>(ref ReplayForm_instance, value);
				}
			}

			private ReplayForm ReplayForm_instance;

			private bool ReplayForm_isCreating;

			public PostLoginForm PostLoginForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<PostLoginForm>(ref PostLoginForm_instance, ref PostLoginForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<PostLoginForm>(ref PostLoginForm_instance, value);
				}
			}

			private PostLoginForm PostLoginForm_instance;

			private bool PostLoginForm_isCreating;

			public SplashForm SplashForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<SplashForm>(ref SplashForm_instance, ref SplashForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<SplashForm>(ref SplashForm_instance, value);
				}
			}

			private SplashForm SplashForm_instance;

			private bool SplashForm_isCreating;

			public PostProgressForm PostProgressForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<PostProgressForm>(ref PostProgressForm_instance, ref PostProgressForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<PostProgressForm>(ref PostProgressForm_instance, value);
				}
			}

			private PostProgressForm PostProgressForm_instance;

			private bool PostProgressForm_isCreating;

			public SupportForm SupportForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<SupportForm>(ref SupportForm_instance, ref SupportForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<SupportForm>(ref SupportForm_instance, value);
				}
			}

			private SupportForm SupportForm_instance;

			private bool SupportForm_isCreating;

			public PostForm PostForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<PostForm>(ref PostForm_instance, ref PostForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<PostForm>(ref PostForm_instance, value);
				}
			}

			private PostForm PostForm_instance;

			private bool PostForm_isCreating;

			public ExportForm ExportForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<ExportForm>(ref ExportForm_instance, ref ExportForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<ExportForm>(ref ExportForm_instance, value);
				}
			}

			private ExportForm ExportForm_instance;

			private bool ExportForm_isCreating;

			public ImportSingularityExperienceForm ImportSingularityExperienceForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<ImportSingularityExperienceForm>(ref ImportSingularityExperienceForm_instance, ref ImportSingularityExperienceForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<ImportSingularityExperienceForm>(ref ImportSingularityExperienceForm_instance, value);
				}
			}

			private ImportSingularityExperienceForm ImportSingularityExperienceForm_instance;

			private bool ImportSingularityExperienceForm_isCreating;

			public MainForm MainForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<MainForm>(ref MainForm_instance, ref MainForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<MainForm>(ref MainForm_instance, value);
				}
			}

			private MainForm MainForm_instance;

			private bool MainForm_isCreating;

			public FullScreenForm FullScreenForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<FullScreenForm>(ref FullScreenForm_instance, ref FullScreenForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<FullScreenForm>(ref FullScreenForm_instance, value);
				}
			}

			private FullScreenForm FullScreenForm_instance;

			private bool FullScreenForm_isCreating;

			public ImportSingularityExperienceProgressForm ImportSingularityExperienceProgressForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<ImportSingularityExperienceProgressForm>(ref ImportSingularityExperienceProgressForm_instance, ref ImportSingularityExperienceProgressForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<ImportSingularityExperienceProgressForm>(ref ImportSingularityExperienceProgressForm_instance, value);
				}
			}

			private ImportSingularityExperienceProgressForm ImportSingularityExperienceProgressForm_instance;

			private bool ImportSingularityExperienceProgressForm_isCreating;

			public PlaylistSaveProgressForm PlaylistSaveProgressForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<PlaylistSaveProgressForm>(ref PlaylistSaveProgressForm_instance, ref PlaylistSaveProgressForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<PlaylistSaveProgressForm>(ref PlaylistSaveProgressForm_instance, value);
				}
			}

			private PlaylistSaveProgressForm PlaylistSaveProgressForm_instance;

			private bool PlaylistSaveProgressForm_isCreating;

			public PreviewForm PreviewForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<PreviewForm>(ref PreviewForm_instance, ref PreviewForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<PreviewForm>(ref PreviewForm_instance, value);
				}
			}

			private PreviewForm PreviewForm_instance;

			private bool PreviewForm_isCreating;

			public NoteForm NoteForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<NoteForm>(ref NoteForm_instance, ref NoteForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<NoteForm>(ref NoteForm_instance, value);
				}
			}

			private NoteForm NoteForm_instance;

			private bool NoteForm_isCreating;

			public RecordHourForm RecordHourForm
			{
				[DebuggerStepThrough]
				get
				{
					return GetForm<RecordHourForm>(ref RecordHourForm_instance, ref RecordHourForm_isCreating);
				}
				[DebuggerStepThrough]
				set
				{
					SetForm<RecordHourForm>(ref RecordHourForm_instance, value);
				}
			}

			private RecordHourForm RecordHourForm_instance;

			private bool RecordHourForm_isCreating;

			[DebuggerStepThrough]
			private static T GetForm<T>(ref T instance, ref bool isCreating) where T : Form, new()
			{
				if (instance == null || instance.IsDisposed)
				{
					if (isCreating)
					{
						throw new InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate"));
					}
					isCreating = true;
					try
					{
						instance = Activator.CreateInstance<T>();
					}
					catch (TargetInvocationException exception)
					{
						throw new InvalidOperationException(Utils.GetResourceString("WinForms_SeeInnerException", exception.InnerException.Message), exception.InnerException);
					}
					finally
					{
						isCreating = false;
					}
				}
				return instance;
			}

			[DebuggerStepThrough]
			private static void SetForm<T>(ref T instance, T value) where T : Form
			{
				if (instance == value)
				{
					return;
				}
				if (value != null)
				{
					throw new ArgumentException("Property can only be set to null");
				}
				instance.Dispose();
				instance = default(T);
			}
		}
	}
}
