/*
 * Two dialog forms and their helpers. EditRecordForm edits or creates one named record and saves
 * it with validity timestamps. ItemProgressForm takes a list of item ids from its settings bag and
 * runs each item through a pool of up to 50 BackgroundWorkers. A worker matches the item's
 * attribute values against lookup patterns read from the database and stores the chosen lookup id.
 * The worker index links each item to its grid row and progress updates, and a UI timer hands out
 * one item per tick.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Value key built from two longs; equality needs both fields to match.
/// </summary>
public struct CompositeKey3 {
	public long FirstValue; 
	public long SecondValue; 


	public override bool Equals(object obj) {
		if (!(obj is CompositeKey3)) return false;
		else {
			CompositeKey3 other = (CompositeKey3)obj;
			if(FirstValue != other.FirstValue) return false;
			else if(!SecondValue.Equals(other.SecondValue)) return false;
			else return true;
		}
	}//Equals


	/// <summary>
	/// Equal keys give equal hashes, but unequal keys can share one: (1, 23) and (12, 3) both hash
	/// the string "123", and Equals then tells them apart.
	/// </summary>
	public override int GetHashCode() {
		return (FirstValue.ToString() + SecondValue.ToString()).GetHashCode();
	}//GetHashCode
}//*struct CompositeKey3


/// <summary>
/// Plugs a fixed element test and a list reader into the XmlSerializer machinery; the reader and
/// writer come from EntrySerializerBase.
/// </summary>
public sealed class EntrySerializer :	EntrySerializerBase {
	public EntrySerializer() {
	}


	/// <summary>
	/// Accepts the reader only when it sits on a start element with the given local name and
	/// namespace.
	/// </summary>
	public override bool CanDeserialize(System.Xml.XmlReader reader)
	=>	reader.IsStartElement(StringTable.GetString( -1790032041), StringTable.GetString( -1790032550));


	/// <summary>
	/// The cast holds because the base class's CreateReader always produces a
	/// PsXmlSerializationReader.
	/// </summary>
	protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
	=>	((PsXmlSerializationReader)reader).ReadObjectList01();
}//*sealed class EntrySerializer


public sealed class ItemChangedEventArgs :	System.EventArgs {
	public long ItemId;
	public bool IsFlagged;
	public ItemChangedEventArgs() {
	}
}//*sealed class ItemChangedEventArgs


/// <summary>
/// Dialog for one text value; recordData must be filled by the caller before the form loads, since
/// the Load handler reads the id, copy flag and default value from it.
/// </summary>
public sealed class EditRecordForm :	PersistentForm {
	public PropertyBag recordData = new PropertyBag();
	private long recordId; //Идентификатор редактируемого справочника
	private bool copyMode; //Принудительный режим работы
	//Источники:
	private EntityRecord entity = new EntityRecord();
	//Контейнер для элементов формы
	private System.ComponentModel.IContainer components = null;
	//Элементы формы
	internal System.Windows.Forms.Label promptLabel;
	internal ValidatedTextBox2 valueBox;
	internal System.Windows.Forms.Button okButton;
	internal System.Windows.Forms.Button cancelButton;
	public EditRecordForm() {
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentStateId);
	}

	//Настроить контролы формы
	private void SetupControls() {
		// A missing or unparsable id becomes 0, which the rest of the form treats as a new record.
		recordId = ValueConverter.ToInt64(recordData.Get(StringTable.GetString(-1790397433)), 0L);
		copyMode = ValueConverter.ToBool(recordData.Get(StringTable.GetString(-1790379545)));

		// New records and copies share one caption and plain edits get the other.
		this.Text = recordId == 0L || copyMode ? StringTable.GetString(-1790097540) : StringTable.GetString(-1790097631);
		valueBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50L);

		//Если режим чтения - запретить создание и сохранение записей
		if(!MovementReports.IsOpen(-2L)) okButton.Enabled = false;
	}

	//Загрузить текущее значение справочника
	private void LoadValue() {
		//Если создание новой записи - предложить значение по умолчанию
		if(recordId == 0) {
			// A new record starts from the default value passed in recordData rather than from the
			// database.
			valueBox.ResetValue(ValueConverter.ToStringOrEmpty(recordData.Get(StringTable.GetString(-1790399734))));
			//Иначе - загрузить требуемую запись
		} else {
			// Load must run while recordId still holds the source id; in copy mode it is cleared
			// only afterwards, so saving takes the insert branch.
			entity.Load(recordId);
			valueBox.ResetValue(entity.Name);
			// Copy mode turns the loaded record into a template: the name is kept but the id is
			// zeroed, so the save branch inserts a new row.
			if(copyMode) recordId = 0L;
		}

		//Если запись только для просмотра - заблокировать кнопки
		if(recordId > 0)	okButton.Enabled = false;
	}

	//Обработать сохранение
	private void OkButton_Click(object sender, System.EventArgs e) {
		//Ищем текст в выбранном справочнике и если не найден - сразу выходим
		if(!MovementReports.IsOpen(-2L) || !okButton.Enabled) return;
		// The local box check runs first, so the database-backed check below only sees input that
		// already passed it.
		if(!valueBox.IsValid()) return;
		// The same check runs on every keystroke in OnInput mode, but only this OnSave result can
		// stop the save.
		if(!ExtControls.DBIO.ValidateTextInputWithPrompt(valueBox, StringTable.GetString(-1790400808), StringTable.GetString(-1790399734), recordId, StringTable.GetString(-1790097765), string.Empty,
		false, ValidationMode.OnSave)) return;

		//Сохранить данные
		entity.Name = valueBox.Text;
		//Если новая запись
		if(recordId == 0) {
			// For an insert, ValidFrom and ValidTo get the same timestamp.
			entity.Id = EntityRecord.NextId();
			entity.ValidFrom = new System.Nullable<System.DateTime>(System.DateTime.Now);
			entity.ValidTo = entity.ValidFrom;
			entity.Save(true, true);
		//Если редактирование
		} else {
			// An update only moves ValidTo to now and leaves ValidFrom as loaded.
			entity.ValidTo = new System.Nullable<System.DateTime>(System.DateTime.Now);
			entity.Update(true, true);
		}

		// Setting DialogResult before Close lets the caller tell a save from the Cancel button,
		// which returns Cancel.
		DialogResult = System.Windows.Forms.DialogResult.OK;
		Close();
	}

	//Срабатывает при вводе
	private void ValueBox_TextChanged(object sender, System.EventArgs e) {
		// The return value is ignored here; this call only gives feedback while typing.
		ExtControls.DBIO.ValidateTextInputWithPrompt(valueBox, StringTable.GetString(-1790400808), StringTable.GetString(-1790399734), recordId, StringTable.GetString(-1790097765), string.Empty,
		false, ValidationMode.OnInput);
	}


	protected override void Dispose(bool disposing) {
		if(disposing && components != null) {
			components.Dispose();
		}

		base.Dispose(disposing);
	}//Dispose

	//Конструктор формы
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		this.promptLabel = new System.Windows.Forms.Label();
		this.valueBox = new ValidatedTextBox2(this.components);
		this.okButton = new System.Windows.Forms.Button();
		this.cancelButton = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// label1
		this.promptLabel.AutoSize = true;
		this.promptLabel.Location = new System.Drawing.Point(12, 10);
		this.promptLabel.Name = StringTable.GetString( -1790274876);
		this.promptLabel.Size = new System.Drawing.Size(94, 15);
		this.promptLabel.TabIndex = 4;
		this.promptLabel.Text = StringTable.GetString( -1790408648);
		// stnName
		this.valueBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
		| System.Windows.Forms.AnchorStyles.Right;
		this.valueBox.BackColor = System.Drawing.Color.FromArgb(225, 240, 255);
		this.valueBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		this.valueBox.SetInitialText(null);
		this.valueBox.ReadOnly = false;
		this.valueBox.Location = new System.Drawing.Point(11, 29);
		this.valueBox.Name = StringTable.GetString( -1790259540);
		this.valueBox.SetDataKey(string.Empty);
		this.valueBox.SetForceHidden(true);
		this.valueBox.Size = new System.Drawing.Size(336, 21);
		this.valueBox.TabIndex = 5;
		this.valueBox.TextChanged += new System.EventHandler(this.ValueBox_TextChanged);
		// btnOK
		this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.okButton.Location = new System.Drawing.Point(181, 59);
		this.okButton.Name = StringTable.GetString( -1790274861);
		this.okButton.Size = new System.Drawing.Size(80, 25);
		this.okButton.TabIndex = 6;
		this.okButton.Text = StringTable.GetString(-1790275037);
		this.okButton.Click += new System.EventHandler(this.OkButton_Click);
		// btnESC
		this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(267, 59);
		this.cancelButton.Name = StringTable.GetString(-1790274567);
		this.cancelButton.Size = new System.Drawing.Size(80, 25);
		this.cancelButton.TabIndex = 7;
		this.cancelButton.Text = StringTable.GetString(-1790274611);
		// mDir
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(359, 95);
		this.Controls.Add(this.promptLabel);
		this.Controls.Add(this.valueBox);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.GetString(-1790097902);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790097902);
		this.Load += new System.EventHandler((object sender, System.EventArgs e) => {
			this.Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
			this.SetupControls();
			this.LoadValue();
		});
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OkButton_Click));
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}//*sealed class EditRecordForm


/// <summary>
/// Supplies the custom reader and writer that the derived serializers rely on.
/// </summary>
public abstract class EntrySerializerBase :	System.Xml.Serialization.XmlSerializer {
	protected EntrySerializerBase() {
	}


	protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
	=>	new PsXmlSerializationReader();


	protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
	=>	new PackageInfoXmlWriter();
}//*abstract class EntrySerializerBase


/// <summary>
/// Progress dialog that works through the item list in parallel and marks itself closing once every
/// item has run.
/// </summary>
public sealed class ItemProgressForm :	PersistentForm {
	/// <summary>
	/// Per-item state. A WorkerIndex of -1 means no worker holds the item. StartCount 0 means it
	/// has not started yet.
	/// </summary>
	private struct WorkItem {
		public long ItemId;
		public string ItemName;
		public ItemState State;
		public int StartCount;
		public int WorkerIndex;
		public string ResultText;
	}//*struct ItemProgressForm.WorkItem


	//Структура данных об отображении в виде таблицы
	private struct LookupEntry {
		/// <summary>
		/// One candidate result. Lookups are tried in the order the query returns them, and the
		/// first whose patterns match wins.
		/// </summary>
		public long LookupId;
		public string DisplayName;
		public string CategoryKey;
		public string MatchPatterns;
	}//*struct ItemProgressForm.LookupEntry

	/// <summary>
	/// Must hold the item id list before the form loads.
	/// </summary>
	public PropertyBag settings = new PropertyBag();
	/// <summary>
	/// Set on the first mouse press in the grid. It stops the automatic scroll and the automatic
	/// finish.
	/// </summary>
	private bool userScrolled = false; //Заблокировать скроллинг списка
	/// <summary>
	/// Set when the form is closing or all items are finished. Timers, workers and progress
	/// handlers check it and stop doing work.
	/// </summary>
	private bool closing = false; //Закрыть все фоновые операторы
	/// <summary>
	/// Fixed pool; its length caps how many items run at once.
	/// </summary>
	private System.ComponentModel.BackgroundWorker[] workers; //Элементы фонового оператора
	private System.Windows.Forms.Timer startTimer; //Таймер задержки старта
	private System.Windows.Forms.Timer closeTimer; //Таймер задержки закрытия формы
	/// <summary>
	/// The array index equals the grid row index, because LoadItems adds rows in the same order.
	/// </summary>
	private ItemProgressForm.WorkItem[] items; //Данные об опрашиваемых принтерах
	private ItemProgressForm.LookupEntry[] lookups; //Запросов к базе данных в порядке возрастания приоритета
	/// <summary>
	/// Maps a lookup's category key to the attribute id compared in Worker_DoWork.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, long> categoryIds; //Идентификаторы категорий приоритетов
	/// <summary>
	/// Separator-joined list of the ids in categoryIds, spliced into each worker's query.
	/// </summary>
	private string categoryFilter; //Фильтр для поиска приоритетов
	//Контейнер для элементов формы
	private System.ComponentModel.IContainer components = null;
	//Элементы формы
	internal System.Windows.Forms.DataGridView itemGrid;
	private DualProgressBar progressBar;
	private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
	private MaxValueColumn resultColumn;
	public ItemProgressForm() {
		//Конструтор формы
		InitializeComponent();
		//--- Код выполняется для всех форм -------
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentStateId);
	}

	//События формы
	private void Form_Load(object sender, System.EventArgs e) //handles this.Load
	{
		// The timers are created by SetupForm and the items by LoadData, so both must run before
		// startTimer starts.
		this.Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
		SetupForm();
		LoadData();
		startTimer.Start();
	}

	//Настройки данной формы
	private void SetupForm() {
		this.Text = StringTable.GetString( -1790262405);

		// Slots stay null until StartTimer_Tick first needs them.
		workers = new System.ComponentModel.BackgroundWorker[50];
		this.startTimer = new System.Windows.Forms.Timer();
		// At most one item is handed out per tick, so starts are spaced about 100 ms apart.
		this.startTimer.Interval = 100;
		this.startTimer.Tick += new System.EventHandler(StartTimer_Tick);
		this.closeTimer = new System.Windows.Forms.Timer();
		this.closeTimer.Interval = 100;
		this.closeTimer.Tick += new System.EventHandler(CloseTimer_Tick);
	}

	//Загрузка списка принтеров и их категорий
	private void LoadData() {
		LoadItems();
		LoadLookups();
	}

	//Загрузка списка объектов, которые требуется опрашивать
	private void LoadLookups() {
		// One LookupEntry per returned row, kept in query order.
		PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790262610), false, true);
		this.lookups = new ItemProgressForm.LookupEntry[rows.Length];

		for(int i = 0; i < this.lookups.Length; i++)
		this.lookups[i] = new LookupEntry {
			LookupId	= ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790399220)), 0L),
			DisplayName	= ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790259924))) + StringTable.GetString(-1790408778) +
			ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790259905))),
			CategoryKey	= ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790394694))),
			MatchPatterns	= ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790394741)))
		};

		// The distinct category keys are wrapped and joined into a filter. That filter resolves
		// each key to an id.
		string[] categories = ExtControls.DBIO.ReadStringColumnWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790259953), StringTable.GetString(-1790394694), true);
		string filter = ArrayUtils.JoinWrapped(ref categories, StringTable.GetString(-1790397816), StringTable.GetString(-1790401964));
		this.categoryIds = RecordEntry7.GetIdsByFilter(filter);

		// Builds categoryFilter from the resolved ids.
		foreach(System.Collections.Generic.KeyValuePair<string, long> pair in this.categoryIds) categoryFilter =
		StringUtils.JoinWithSeparator(categoryFilter, pair.Value.ToString(), StringTable.GetString( -1790397816));
	}

	//Загрузить список принтеров для опроса
	private void LoadItems() {
		// Clears the grid and items together so that row and item indexes stay aligned.
		this.itemGrid.RowCount = 0;
		this.items = new ItemProgressForm.WorkItem[0];

		//Загрузить данные об опрашиваемых принтерах
		long[] itemIds = ValueConverter.ToInt64Array(this.settings.Get(StringTable.GetString( -1790272222)));

		// New items start unassigned and unstarted, which is what StartTimer_Tick looks for.
		foreach(long itemId in itemIds) ArrayUtils.Append(ref this.items, new ItemProgressForm.WorkItem {
			ItemId	= itemId,
			ItemName	= StoredRecord2.FindCodeById(itemId),
			StartCount	= 0,
			WorkerIndex	= -1
		}, false);

		// One row per item in item order; the third cell holds the initial status text that
		// workers later overwrite.
		for(int i = 0; i < this.items.Length; i++) this.itemGrid.Rows.Add(new object[] {
			this.items[i].ItemId,
			this.items[i].ItemName,
			StringTable.GetString( -1790272156)
		});
	}

	//Определить индекс записи по индексу фоновой задачи
	private int FindItemByWorker(int workerId) {
		// Linear search returning the first item bound to this worker, or -1 when none is bound.
		for(int i = 0; i < this.items.Length; i++)
		if(this.items[i].WorkerIndex == workerId) return i;

		return -1;
	}

	//Подать отчет
	private void ReportWork(int workerId) {
		// The worker index is passed as the progress value. Worker_ProgressChanged uses it to find
		// the item again.
		if(this.workers[workerId] != null) this.workers[workerId].ReportProgress(workerId);
	}

	//Запуск оператора
	private void StartTimer_Tick(object sender, System.EventArgs e) {
		//Если команда на закрытие - закрыть форму
		if(this.closing) {
			// Once closing is set the timer stops for good and no more items are handed out.
			this.startTimer.Stop();
			//Иначе - дать команду на опрос новой цели
			return;
		}

		//Ищем задачу (c пустым индексом) для назначения, если не найдено - выходим
		int itemIndex = -1;

		// Picks the first item that is neither running nor already started.
		for(int i = 0; i < this.items.Length; i++) {
			if(itemIndex == -1 && this.items[i].WorkerIndex == -1 && this.items[i].StartCount == 0) itemIndex = i;
		}

		// With nothing left to start, the timer stops. If every worker is busy instead, the loop
		// below finds no slot and the next tick tries again.
		if(itemIndex == -1) {
			this.startTimer.Stop();
			return;
		}

		//Ищем пустой фоновый оператор, если не найден - выходим
		for(int w = 0; w < this.workers.Length; w++) {
			//Если не найден - создать новый и запустить его
			if(this.workers[w] == null) {
				// The item is bound to the worker before RunWorkerAsync, so DoWork can find it by
				// the worker index it receives.
				this.items[itemIndex].WorkerIndex = w;
				this.workers[w] = new System.ComponentModel.BackgroundWorker();

				this.workers[w].WorkerReportsProgress = true;
				this.workers[w].DoWork += new System.ComponentModel.DoWorkEventHandler(Worker_DoWork);

				this.workers[w].ProgressChanged +=
				new System.ComponentModel.ProgressChangedEventHandler(Worker_ProgressChanged);

				this.workers[w].RunWorkerCompleted +=
				new System.ComponentModel.RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);

				// The slot index is the worker's argument and, through e.Result, its completion
				// key.
				this.workers[w].RunWorkerAsync(w);
				return;
			//Если найден свободный - переинициализировать его и запустить
			} else if(!this.workers[w].IsBusy) {
				// An idle worker keeps its handlers from its first run, so it is only bound to the
				// item and restarted.
				this.items[itemIndex].WorkerIndex = w;
				this.workers[w].RunWorkerAsync(w);
				return;
			}
		}
	}

	//Исполнитель фоновой операции
	private void Worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
		// Runs on a pool thread. It exits without setting a result if closing was requested before
		// it began.
		if(e == null || e.Argument == null || this.closing) return;

		int workerId = (int)e.Argument;
		int index = FindItemByWorker(workerId);

		if(index != -1) {
			//Смена состояния...
			this.items[index].ResultText = StringTable.GetString(-1790259882);
			// StartCount 1 marks the item as started, so StartTimer_Tick will not pick it again
			// after its worker is released.
			this.items[index].StartCount = 1;
			ReportWork(workerId);

			//Загрузить список шаблонов из базы данных
			long categoryId = 0;
			long match = -1;
			string category = string.Empty;
			// The query combines the category id filter with this item's id.
			PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790260053) + this.categoryFilter + StringTable.GetString(-1790259996) +
			this.items[index].ItemId.ToString(), false, true);

			System.Collections.Generic.Dictionary<long, string> values = new System.Collections.Generic.Dictionary<long, string>();
			// A printer row whose attribute id repeats overwrites the earlier value; rows with an
			// unparsable id all land under key 0 the same way.
			foreach(PropertyBag row in rows) values[ValueConverter.ToInt64(row.Get(StringTable.GetString( -1790369272)), 0L)] = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString( -1790369260))).Trim();

			//Сравнить полученный списки со списком категорий
			for(int i = 0; i < lookups.Length && match == -1; i++) {
				//Если категория другая - определить ее код
				if(category != lookups[i].CategoryKey) {
					// Lookups sharing a category key are grouped, so the id is resolved only when
					// the key changes.
					category = lookups[i].CategoryKey;
					if(!categoryIds.TryGetValue(category, out categoryId)) continue;
				}

				//Если объект не найден - пропускаем
				if(!values.TryGetValue(categoryId, out string value)) continue;

				//Перебрать все номера и определить приоритет по ним
				string[] patterns = lookups[i].MatchPatterns.Split('~');

				// Patterns are separated by '~'; for example "X1~x2" yields two patterns, and the
				// value "x1" matches the first case-insensitively.
				foreach(string pattern in patterns) {
					// A pattern with this ending is compared as a prefix after its trailing '*'
					// characters are trimmed.
					if(pattern.EndsWith(StringTable.GetString( -1790375720))) {
						string prefix = pattern.TrimEnd('*');

						// An empty prefix or a value shorter than the prefix cannot match.
						if(prefix.Length == 0 || value.Length < prefix.Length) {
							continue;
						}

						if(value.ToLower().StartsWith(prefix.ToLower())) {
							match = i;
							break;
						}
					} else if(value.ToLower() == pattern.ToLower()) {
						match = i;
						break;
					}
				}
			}

			//Сохранить номер приоритета с присвоенным принтером
			long lookupId = 0;
			// A lookup id of 0 stands for no match.
			if(match != -1) lookupId = this.lookups[match].LookupId;
			StoredRecord2 record = new StoredRecord2();
			// Called with the matched lookup id (0 when none matched) and the item id.
			record.DeleteRange(lookupId, this.items[index].ItemId);

			//Смена состояния...
			this.items[index].ResultText = lookupId == 0 ? StringTable.GetString( -1790260185) : StringTable.GetString( -1790259974) + this.lookups[match].DisplayName;
			ReportWork(workerId);
		}

		//Сообщить об окончании
		this.items[index].State = ItemState.Completed;
		// The worker index becomes the result, so RunWorkerCompleted can find the item to release.
		e.Result = workerId;
	}

	//Подача отчета
	private void Worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
		// Runs on the UI thread. The worker index arrives as ProgressPercentage.
		if(e == null || this.closing) return;

		//Определить индекс задачи по Id фонового оператора
		int index = FindItemByWorker(e.ProgressPercentage);

		//Обновить строку с результатом опроса принтера
		if(index != -1 && this.itemGrid != null && this.itemGrid.RowCount > index && !this.itemGrid.Disposing)
		this.itemGrid.Rows[index].Cells[StringTable.GetString( -1790271741)].Value = this.items[index].ResultText;

		//Обновить ход выполнения
		UpdateProgress();

		//Если свободный режим - выйти, иначе переместиться к первой выполняемой строке
		if(this.userScrolled) return;

		// Auto-scroll brings the first row whose item still holds a worker into view.
		int activeIndex = -1;

		for(int i = 0; i < this.items.Length; i++) if(this.items[i].WorkerIndex != -1) {
			activeIndex = i;
			break;
		}

		if(activeIndex != -1) this.itemGrid.FirstDisplayedScrollingRowIndex = activeIndex;
	}

	//Завершение задачи
	private void Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
		// On an error, a missing result or closing, the item keeps its worker binding and no
		// completion check is made.
		if(e == null || e.Error != null || e.Result == null || this.closing) return;

		//Определить индекс задачи по Id фонового оператора
		int index = FindItemByWorker((int)e.Result);

		// Releasing WorkerIndex here, with StartCount already 1, marks the item as finished for
		// the check below.
		if(index != -1) {
			//Обновить строку с результатом опроса принтера
			this.itemGrid.Rows[index].Cells[StringTable.GetString( -1790271741)].Value = this.items[index].ResultText;

			//Убрать связь задачи с фоновым оператором
			this.items[index].WorkerIndex = -1;
		}

		//Обновить ход выполнения
		UpdateProgress();

		//Если свободный режим - выйти
		if(this.userScrolled) return;

		//Проверить, все ли задачи выполнены
		for(int i = 0; i < this.items.Length; i++)
		if(this.items[i].WorkerIndex != -1 || this.items[i].StartCount == 0) return;

		//Если да - закрыть форму
		this.closing = true;
		// Reached only when every item has started and none holds a worker.
		this.closeTimer.Start();
	}

	//Обновить ход выполенения
	private void UpdateProgress() {
		// Counts items whose work body has finished and items still bound to a worker.
		int total = this.items.Length;
		int done = 0;
		int active = 0;

		for(int i = 0; i < this.items.Length; i++) {
			if(this.items[i].State == ItemState.Completed) done++;
			if(this.items[i].WorkerIndex != -1) active++;
		}
		// Running items count in both the numerator and the total. For 4 items, 1 done and 2
		// running: total 6, percent (1+2)*100/6 = 50.
		total += active;

		// An empty list shows as 100 percent.
		float percent = total == 0 ? 100f : (done + active) * 100f / total;
		// Keeps the value inside 0 to 100 before passing it to the bar.
		if(percent >= 0 && percent <= 100) this.progressBar.SetPrimaryValue(percent);
		else if(percent > 100) this.progressBar.SetPrimaryValue(100);
		else this.progressBar.SetPrimaryValue(0);
	}

	//Установка свободного режима просмотра пиков с момента, когда пользователь обращается к полосе прокрутки
	private void ItemGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
		// Any mouse press on the grid counts as user scrolling.
		this.userScrolled = true;
	}

	//Блокировка формы при закрытии
	private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
		// Running workers and timer ticks see the flag and stop doing further work.
		this.closing = true;
	}

	//Закрытие формы
	private void CloseTimer_Tick(object sender, System.EventArgs e) {
		this.closeTimer.Stop();
	}


	protected override void Dispose(bool disposing) {
		if(disposing && components != null) {
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	//Конструктор формы
	private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
		typeof(ItemProgressForm));
		this.itemGrid = new System.Windows.Forms.DataGridView();
		this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.resultColumn = new MaxValueColumn();
		this.progressBar = new DualProgressBar();
		((System.ComponentModel.ISupportInitialize)this.itemGrid).BeginInit();
		this.SuspendLayout();
		// dgrList
		this.itemGrid.AllowUserToAddRows = false;
		this.itemGrid.AllowUserToDeleteRows = false;
		this.itemGrid.AllowUserToResizeColumns = false;
		this.itemGrid.AllowUserToResizeRows = false;
		this.itemGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.itemGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.itemGrid.BackgroundColor = System.Drawing.SystemColors.Window;
		this.itemGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.itemGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
		this.idColumn,
		this.nameColumn,
		this.resultColumn});
		this.itemGrid.EnableHeadersVisualStyles = false;
		this.itemGrid.Location = new System.Drawing.Point(9, 12);
		this.itemGrid.Margin = new System.Windows.Forms.Padding(0);
		this.itemGrid.MultiSelect = false;
		this.itemGrid.Name = StringTable.GetString( -1790271728);
		this.itemGrid.RowHeadersVisible = false;
		this.itemGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.itemGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.itemGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.itemGrid.Size = new System.Drawing.Size(491, 230);
		this.itemGrid.TabIndex = 0;
		this.itemGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ItemGrid_MouseDown);
		// idc
		this.idColumn.HeaderText = StringTable.GetString( -1790399220);
		this.idColumn.Name = StringTable.GetString( -1790399220);
		this.idColumn.ReadOnly = true;
		this.idColumn.Visible = false;
		// Printer
		this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.nameColumn.FillWeight = 60.9137F;
		this.nameColumn.HeaderText = StringTable.GetString( -1790261406);
		this.nameColumn.Name = StringTable.GetString( -1790390885);
		this.nameColumn.ReadOnly = true;
		this.nameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
		this.nameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// Result
		this.resultColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.resultColumn.FillWeight = 139.0863F;
		this.resultColumn.HeaderText = StringTable.GetString( -1790261431);
		this.resultColumn.Name = StringTable.GetString( -1790271741);
		this.resultColumn.ReadOnly = true;
		this.resultColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
		// pgrPrinters
		this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.progressBar.SetCaption(StringTable.GetString( -1790271718));
		this.progressBar.SetCaptionHeight(16);
		this.progressBar.SetPrimaryColor(System.Drawing.Color.ForestGreen);
		this.progressBar.SetSecondaryColor(System.Drawing.Color.SteelBlue);
		this.progressBar.Location = new System.Drawing.Point(9, 252);
		this.progressBar.Margin = new System.Windows.Forms.Padding(0);
		this.progressBar.Name = StringTable.GetString( -1790271636);
		this.progressBar.SetPrimaryValue(0F);
		this.progressBar.SetSecondaryValue(0F);
		this.progressBar.SetCaptionVisible(false);
		this.progressBar.Size = new System.Drawing.Size(491, 25);
		this.progressBar.TabIndex = 1;
		// mDir
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(512, 286);
		this.Controls.Add(this.progressBar);
		this.Controls.Add(this.itemGrid);
		this.Font = new System.Drawing.Font(StringTable.GetString( -1790406819), 9F);
		this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString( -1790272085));
		this.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(1000, 700);
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(500, 200);
		this.Name = StringTable.GetString( -1790260204);
		this.ShowInTaskbar = false;
		this.Text = StringTable.GetString( -1790260204);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);
		this.Load += new System.EventHandler(this.Form_Load);
		((System.ComponentModel.ISupportInitialize)this.itemGrid).EndInit();
		this.ResumeLayout(false);
	}
}//*sealed class ItemProgressForm
