using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace TagMagic
{
	public class TagMagicForm : Form
	{
		public TagMagicForm()
		{
			TagMagic.Properties.Settings settings = new TagMagic.Properties.Settings();
			MusicFileInfo.encodingr = Encoding.GetEncoding(settings.Encodingr);
			MusicFileInfo.encodingw = Encoding.GetEncoding(settings.Encodingw);
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(settings.Language);
			TagMagic.Properties.Resources.Culture = Thread.CurrentThread.CurrentUICulture;
			InitializeComponent();
			checkForChages();
		}
		private void TagMagic_Load(object sender, System.EventArgs e)
		{
		}
		private void tagList_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				ICollection<string> dropped = (ICollection<string>)e.Data.GetData(DataFormats.FileDrop);
				startProcess(getString("Scaning"), dropped.Count);
				List<string> list = new List<string>();
				DirBrowse dirBrowse = new DirBrowse();
				IEnumerator<string> enumerator = dropped.GetEnumerator();
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					tick();
					if (Directory.Exists(current))
					{
						list.AddRange(dirBrowse.Browse(current));
					}
					if (File.Exists(current) && MusicFileInfo.fileFilter(new FileInfo(current).Extension.ToLower()))
					{
						list.Add(current);
					}
				}
				addFilesToList(list);
			}
		}
		private void addFilesToList(List<string> paths)
		{
			startProcess(getString("Loading"), paths.Count);
			foreach (string current in paths)
			{
				tick();
				if (!this.music.ContainsKey(current))
				{
					MusicFileInfo musicFileInfo = new MusicFileInfo(current);
					this.music.Add(musicFileInfo.Path, musicFileInfo);
					string[] items = new string[]
					{
						musicFileInfo.Name,
						musicFileInfo.Title,
						musicFileInfo.Album,
						musicFileInfo.Artist,
						musicFileInfo.Genre,
						musicFileInfo.Folder,
						musicFileInfo.Path
					};
					ListViewItem listViewItem = new ListViewItem(items);
					tagList.Items.Add(listViewItem);
					listViewItem.Tag = false;
				}
			}
			checkForChages();
		}
		private void clearList()
		{
			tagList.Items.Clear();
			music.Clear();
			checkForChages();
		}
		private void removeSelected()
		{
			foreach (ListViewItem current in tagList.SelectedItems)
			{
				string name = current.SubItems[6].Text;
				music.Remove(name);
				tagList.Items.Remove(current);
			}
			checkForChages();
		}
		private void tagList_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}
		private void startProcess(string name, int count)
		{
			if (count == 0)
			{
				return;
			}
			statusLabel.Text = name;
			progressBar.Value = 0;
			progressBar.Maximum = count;
			percent5 = count / 20;
			if (percent5 == 0)
			{
				percent5 = 1;
			}
			int num = 1;
			mask = "";
			progresstick = 0;
			while (count >= num)
			{
				mask += "0";
				num *= 10;
			}
			Refresh();
		}
		private int tick()
		{
			progresstick++;
			if (progresstick % percent5 == 0)
			{
				progressBar.Value = progresstick;
				Refresh();
			}
			if (progresstick == progressBar.Maximum)
			{
				progressBar.Value = 0;
				statusLabel.Text = "";
			}
			return progresstick;
		}
		private void browseButton_Click(object sender, System.EventArgs e)
		{
		}
		private void tagList_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				showEditor();
			}
		}
		private void tagList_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.A)
			{
				IEnumerator enumerator = tagList.Items.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ListViewItem listViewItem = (ListViewItem)enumerator.Current;
					listViewItem.Selected = true;
				}
			}
			if (e.KeyCode == Keys.Return)
			{
				showEditor();
			}
			if (e.KeyCode == Keys.Delete)
			{
				removeSelected();
			}
			if (e.KeyCode == Keys.Q && e.Control)
			{
				quit();
			}
			if (e.KeyCode == Keys.S && e.Control)
			{
				applyPressed();
			}
			if (e.KeyCode == Keys.Escape)
			{
				resetSelected();
			}
		}
		private void tagList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		private void tagList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			showEditor();
		}
		private void showEditor()
		{
			if (tagList.SelectedItems.Count == 0)
			{
				return;
			}
			string file = selectedValueForColumn(0);
			string title = selectedValueForColumn(1);
			string album = selectedValueForColumn(2);
			string artist = selectedValueForColumn(3);
			string genre = selectedValueForColumn(4);
			string folder = selectedValueForColumn(5);
			EditTags editTags = new EditTags(file, title, album, artist, genre, folder);
			DialogResult dialogResult = editTags.ShowDialog(this);
			if (dialogResult == DialogResult.OK)
			{
				file = editTags.File;
				title = editTags.Title;
				album = editTags.Album;
				artist = editTags.Artist;
				genre = editTags.Genre;
				folder = editTags.Folder;
				startProcess(getString("Rendering"), tagList.SelectedItems.Count);
				foreach (ListViewItem current in tagList.SelectedItems)
				{
					int progress = tick();
					music[current.SubItems[6].Text].renderFields(file, title, album, artist, genre, folder, mask, progress, current);
				}
				checkForChages();
			}
			if (dialogResult == DialogResult.Abort)
			{
				resetSelected();
			}
		}
		private void resetSelected()
		{
			startProcess(getString("Reseting"), tagList.SelectedItems.Count);
			foreach (ListViewItem current in tagList.SelectedItems)
			{
				tick();
				music[current.SubItems[6].Text].resetFields(current);
			}
			checkForChages();
		}
		private void checkForChages()
		{
			applyButton.Enabled = false;
			applytoolbarButton.Enabled = false;
			applyToolStripMenuItem.Enabled = false;
			resetSelectedButton.Enabled = false;
			resetToolStripMenuItem.Enabled = false;
			clearButton.Enabled = false;
			removeSelectedButton.Enabled = false;
			clearToolStripMenuItem.Enabled = false;
			removeToolStripMenuItem.Enabled = false;
			editButton.Enabled = false;
			editToolStripMenuItem.Enabled = false;
			if (tagList.Items.Count > 0)
			{
				clearButton.Enabled = true;
				removeSelectedButton.Enabled = true;
				clearToolStripMenuItem.Enabled = true;
				removeToolStripMenuItem.Enabled = true;
				editButton.Enabled = true;
				editToolStripMenuItem.Enabled = true;
			}
			foreach (ListViewItem listViewItem in tagList.Items)
			{
				if ((bool)listViewItem.Tag)
				{
					applyButton.Enabled = true;
					applyToolStripMenuItem.Enabled = true;
					applytoolbarButton.Enabled = true;
					resetSelectedButton.Enabled = true;
					resetToolStripMenuItem.Enabled = true;
					break;
				}
			}
		}
		private string selectedValueForColumn(int i)
		{
			if (tagList.SelectedItems.Count == 0)
			{
				return null;
			}
			ListViewItem listViewItem = tagList.SelectedItems[0];
			string text = listViewItem.SubItems[i].Text;
			foreach (ListViewItem current in tagList.SelectedItems)
			{
				if (text != current.SubItems[i].Text)
				{
					text = "{Multiple Values}";
					break;
				}
			}
			return text;
		}
		private void applyButton_Click(object sender, System.EventArgs e)
		{
			applyPressed();
		}
		private void applyPressed()
		{
			int num = 0;
			IEnumerator enumerator = tagList.Items.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if ((bool)((ListViewItem)enumerator.Current).Tag)
				{
					num++;
				}
			}
			startProcess(getString("Saving"), num);
			foreach (ListViewItem listViewItem in tagList.Items)
			{
				if ((bool)listViewItem.Tag)
				{
					tick();
					string name = listViewItem.SubItems[6].Text;
					MusicFileInfo musicFileInfo = music[listViewItem.SubItems[6].Text];
					if (musicFileInfo.save(listViewItem) && musicFileInfo.Path != name)
					{
						music.Remove(name);
						music.Remove(musicFileInfo.Path);
						music.Add(musicFileInfo.Path, musicFileInfo);
					}
				}
			}
			checkForChages();
		}
		private void quit()
		{
			if (askQuit())
			{
				Application.Exit();
			}
		}
		private bool askQuit()
		{
			return (!applytoolbarButton.Enabled || MessageBox.Show(getString("ChangesNotSaved"), getString("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes);
		}
		private static string getString(string s)
		{
			return TagMagic.Properties.Resources.ResourceManager.GetString(s);
		}
		private void addFilesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			addFiles();
		}
		private void addFiles()
		{
			DialogResult dialogResult = openFileDialog1.ShowDialog(this);
			if (dialogResult == DialogResult.OK)
			{
				DirBrowse dirBrowse = new DirBrowse();
				List<string> list = new List<string>();
				string[] fileNames = openFileDialog1.FileNames;
				for (int i = 0; i < fileNames.Length; i++)
				{
					string text = fileNames[i];
					if (File.Exists(text) && MusicFileInfo.fileFilter(new FileInfo(text).Extension.ToLower()))
					{
						list.Add(text);
					}
					if (Directory.Exists(text))
					{
						list.AddRange(dirBrowse.Browse(text));
					}
				}
				addFilesToList(list);
			}
		}
		private void addFolderToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			addFolder();
		}
		private void addFolder()
		{
			DialogResult dialogResult = folderBrowserDialog1.ShowDialog(this);
			if (dialogResult == DialogResult.OK)
			{
				DirBrowse dirBrowse = new DirBrowse();
				addFilesToList(new List<string>(dirBrowse.Browse(folderBrowserDialog1.SelectedPath)));
			}
		}
		private void applyToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			applyPressed();
		}
		private void quitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			quit();
		}
		private void removeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			removeSelected();
		}
		private void clearToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			clear();
		}
		private void clear()
		{
			if (applytoolbarButton.Enabled && MessageBox.Show(this, getString("ChangesNotSaved"), getString("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
			{
				return;
			}
			clearList();
		}
		private void resetToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			resetSelected();
		}
		private void editToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			showEditor();
		}
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			new AboutForm().ShowDialog(this);
		}
		private void helpToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, "http://www.tagmagic.example/tagmagic.htm#help");
		}
		private void TagMagic_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = e.CloseReason != CloseReason.ApplicationExitCall && !askQuit();
		}
		private void resetSelectedButton_Click(object sender, System.EventArgs e)
		{
			resetSelected();
		}
		private void editButton_Click(object sender, System.EventArgs e)
		{
			showEditor();
		}
		private void clearButton_Click(object sender, System.EventArgs e)
		{
			clear();
		}
		private void removeSelectedButton_Click(object sender, System.EventArgs e)
		{
			removeSelected();
		}
		private void applytoolbarButton_Click(object sender, System.EventArgs e)
		{
			applyPressed();
		}
		private void openFilesButton_Click(object sender, System.EventArgs e)
		{
			addFiles();
		}
		private void openFolderButton_Click(object sender, System.EventArgs e)
		{
			addFolder();
		}
		private void tagList_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			int imageIndex = -1;
			if (e.Column != last)
			{
				tagList.Columns[last].ImageIndex = imageIndex;
				last = e.Column;
				mult = 1;
			}
			if (tagList.Columns[e.Column].ImageIndex == 0)
			{
				mult = -1;
				imageIndex = 1;
			}
			else
			{
				mult = 1;
				imageIndex = 0;
			}
			tagList.ListViewItemSorter = new ListViewItemComparer(last, mult);
			tagList.Columns[last].ImageIndex = imageIndex;
		}
		private void applyButton_Click_1(object sender, System.EventArgs e)
		{
			applyPressed();
		}
		private void settingsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			TagMagic.Properties.Settings settings = new TagMagic.Properties.Settings();
			SettingsForm settingsForm = new SettingsForm();
			settingsForm.encodingr.Text = settings.Encodingr;
			settingsForm.encodingw.Text = settings.Encodingw;
			settingsForm.language.Text = settings.Language;
			if (settingsForm.ShowDialog(this) == DialogResult.OK)
			{
				settings.Encodingr = settingsForm.encodingr.Text;
				settings.Encodingw = settingsForm.encodingw.Text;
				settings.Language = settingsForm.language.Text;
				settings.Save();
				MusicFileInfo.encodingr = Encoding.GetEncoding(settings.Encodingr);
				MusicFileInfo.encodingw = Encoding.GetEncoding(settings.Encodingw);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TagMagicForm));
			this.bottomPanel = new Panel();
			this.applyButton = new Button();
			this.statusStrip = new StatusStrip();
			this.statusLabel = new ToolStripStatusLabel();
			this.progressBar = new ToolStripProgressBar();
			this.topPanel = new Panel();
			this.toolStrip = new ToolStrip();
			this.openFolderButton = new ToolStripButton();
			this.openFilesButton = new ToolStripButton();
			this.applytoolbarButton = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.removeSelectedButton = new ToolStripButton();
			this.clearButton = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.editButton = new ToolStripButton();
			this.resetSelectedButton = new ToolStripButton();
			this.menuStrip = new MenuStrip();
			this.fileToolStripMenuItem = new ToolStripMenuItem();
			this.addFilesToolStripMenuItem = new ToolStripMenuItem();
			this.addFolderToolStripMenuItem = new ToolStripMenuItem();
			this.applyToolStripMenuItem = new ToolStripMenuItem();
			this.clearToolStripMenuItem = new ToolStripMenuItem();
			this.removeToolStripMenuItem = new ToolStripMenuItem();
			this.quitToolStripMenuItem = new ToolStripMenuItem();
			this.editToolStripMenuItem = new ToolStripMenuItem();
			this.editToolStripMenuItem1 = new ToolStripMenuItem();
			this.resetToolStripMenuItem = new ToolStripMenuItem();
			this.settingsToolStripMenuItem = new ToolStripMenuItem();
			this.helpToolStripMenuItem = new ToolStripMenuItem();
			this.aboutToolStripMenuItem = new ToolStripMenuItem();
			this.centralPanel = new Panel();
			this.tagList = new ListView();
			this.fileNameColumn = new ColumnHeader();
			this.titleColumn = new ColumnHeader();
			this.albumColumn = new ColumnHeader();
			this.artistColumn = new ColumnHeader();
			this.genreColumn = new ColumnHeader();
			this.folderColumn = new ColumnHeader();
			this.pathColumn = new ColumnHeader();
			this.imageList1 = new ImageList(this.components);
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.openFileDialog1 = new OpenFileDialog();
			this.bottomPanel.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.topPanel.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.menuStrip.SuspendLayout();
			this.centralPanel.SuspendLayout();
			base.SuspendLayout();
			this.bottomPanel.Controls.Add(this.applyButton);
			this.bottomPanel.Controls.Add(this.statusStrip);
			componentResourceManager.ApplyResources(this.bottomPanel, "bottomPanel");
			this.bottomPanel.Name = "bottomPanel";
			componentResourceManager.ApplyResources(this.applyButton, "applyButton");
			this.applyButton.Name = "applyButton";
			this.applyButton.UseVisualStyleBackColor = true;
			this.applyButton.Click += new System.EventHandler(this.applyButton_Click_1);
			componentResourceManager.ApplyResources(this.statusStrip, "statusStrip");
			this.statusStrip.Items.AddRange(new ToolStripItem[]
			{
				this.statusLabel,
				this.progressBar
			});
			this.statusStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.SizingGrip = false;
			componentResourceManager.ApplyResources(this.statusLabel, "statusLabel");
			this.statusLabel.Name = "statusLabel";
			this.progressBar.Alignment = ToolStripItemAlignment.Right;
			this.progressBar.Name = "progressBar";
			componentResourceManager.ApplyResources(this.progressBar, "progressBar");
			this.topPanel.Controls.Add(this.toolStrip);
			this.topPanel.Controls.Add(this.menuStrip);
			componentResourceManager.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Name = "topPanel";
			this.toolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.openFolderButton,
				this.openFilesButton,
				this.applytoolbarButton,
				this.toolStripSeparator1,
				this.removeSelectedButton,
				this.clearButton,
				this.toolStripSeparator2,
				this.editButton,
				this.resetSelectedButton
			});
			componentResourceManager.ApplyResources(this.toolStrip, "toolStrip");
			this.toolStrip.Name = "toolStrip";
			this.openFolderButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.openFolderButton, "openFolderButton");
			this.openFolderButton.Name = "openFolderButton";
			this.openFolderButton.Click += new System.EventHandler(this.openFolderButton_Click);
			this.openFilesButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.openFilesButton, "openFilesButton");
			this.openFilesButton.Name = "openFilesButton";
			this.openFilesButton.Click += new System.EventHandler(this.openFilesButton_Click);
			this.applytoolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.applytoolbarButton, "applytoolbarButton");
			this.applytoolbarButton.Name = "applytoolbarButton";
			this.applytoolbarButton.Click += new System.EventHandler(this.applytoolbarButton_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.removeSelectedButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.removeSelectedButton, "removeSelectedButton");
			this.removeSelectedButton.Name = "removeSelectedButton";
			this.removeSelectedButton.Click += new System.EventHandler(this.removeSelectedButton_Click);
			this.clearButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.clearButton, "clearButton");
			this.clearButton.Name = "clearButton";
			this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			componentResourceManager.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.editButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.editButton, "editButton");
			this.editButton.Name = "editButton";
			this.editButton.Click += new System.EventHandler(this.editButton_Click);
			this.resetSelectedButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			componentResourceManager.ApplyResources(this.resetSelectedButton, "resetSelectedButton");
			this.resetSelectedButton.Name = "resetSelectedButton";
			this.resetSelectedButton.Click += new System.EventHandler(this.resetSelectedButton_Click);
			this.menuStrip.Items.AddRange(new ToolStripItem[]
			{
				this.fileToolStripMenuItem,
				this.editToolStripMenuItem,
				this.settingsToolStripMenuItem,
				this.helpToolStripMenuItem,
				this.aboutToolStripMenuItem
			});
			componentResourceManager.ApplyResources(this.menuStrip, "menuStrip");
			this.menuStrip.Name = "menuStrip";
			this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.addFilesToolStripMenuItem,
				this.addFolderToolStripMenuItem,
				this.applyToolStripMenuItem,
				this.clearToolStripMenuItem,
				this.removeToolStripMenuItem,
				this.quitToolStripMenuItem
			});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			componentResourceManager.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
			this.addFilesToolStripMenuItem.Name = "addFilesToolStripMenuItem";
			componentResourceManager.ApplyResources(this.addFilesToolStripMenuItem, "addFilesToolStripMenuItem");
			this.addFilesToolStripMenuItem.Click += new System.EventHandler(this.addFilesToolStripMenuItem_Click);
			this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
			componentResourceManager.ApplyResources(this.addFolderToolStripMenuItem, "addFolderToolStripMenuItem");
			this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.addFolderToolStripMenuItem_Click);
			this.applyToolStripMenuItem.Name = "applyToolStripMenuItem";
			componentResourceManager.ApplyResources(this.applyToolStripMenuItem, "applyToolStripMenuItem");
			this.applyToolStripMenuItem.Click += new System.EventHandler(this.applyToolStripMenuItem_Click);
			this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
			componentResourceManager.ApplyResources(this.clearToolStripMenuItem, "clearToolStripMenuItem");
			this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			componentResourceManager.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
			this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
			this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
			componentResourceManager.ApplyResources(this.quitToolStripMenuItem, "quitToolStripMenuItem");
			this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
			this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
			{
				this.editToolStripMenuItem1,
				this.resetToolStripMenuItem
			});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			componentResourceManager.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
			this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
			componentResourceManager.ApplyResources(this.editToolStripMenuItem1, "editToolStripMenuItem1");
			this.editToolStripMenuItem1.Click += new System.EventHandler(this.editToolStripMenuItem1_Click);
			this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
			componentResourceManager.ApplyResources(this.resetToolStripMenuItem, "resetToolStripMenuItem");
			this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			componentResourceManager.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
			this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			componentResourceManager.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			componentResourceManager.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			this.centralPanel.Controls.Add(this.tagList);
			componentResourceManager.ApplyResources(this.centralPanel, "centralPanel");
			this.centralPanel.Name = "centralPanel";
			this.tagList.AllowDrop = true;
			this.tagList.BorderStyle = BorderStyle.None;
			this.tagList.Columns.AddRange(new ColumnHeader[]
			{
				this.fileNameColumn,
				this.titleColumn,
				this.albumColumn,
				this.artistColumn,
				this.genreColumn,
				this.folderColumn,
				this.pathColumn
			});
			componentResourceManager.ApplyResources(this.tagList, "tagList");
			this.tagList.FullRowSelect = true;
			this.tagList.GridLines = true;
			this.tagList.HideSelection = false;
			this.tagList.Name = "tagList";
			this.tagList.ShowGroups = false;
			this.tagList.ShowItemToolTips = true;
			this.tagList.SmallImageList = this.imageList1;
			this.tagList.StateImageList = this.imageList1;
			this.tagList.UseCompatibleStateImageBehavior = false;
			this.tagList.View = View.Details;
			this.tagList.MouseDoubleClick += new MouseEventHandler(this.tagList_MouseDoubleClick);
			this.tagList.MouseClick += new MouseEventHandler(this.tagList_MouseClick);
			this.tagList.DragDrop += new DragEventHandler(this.tagList_DragDrop);
			this.tagList.ColumnClick += new ColumnClickEventHandler(this.tagList_ColumnClick);
			this.tagList.DragEnter += new DragEventHandler(this.tagList_DragEnter);
			this.tagList.KeyDown += new KeyEventHandler(this.tagList_KeyDown);
			componentResourceManager.ApplyResources(this.fileNameColumn, "fileNameColumn");
			componentResourceManager.ApplyResources(this.titleColumn, "titleColumn");
			componentResourceManager.ApplyResources(this.albumColumn, "albumColumn");
			componentResourceManager.ApplyResources(this.artistColumn, "artistColumn");
			componentResourceManager.ApplyResources(this.genreColumn, "genreColumn");
			componentResourceManager.ApplyResources(this.folderColumn, "folderColumn");
			componentResourceManager.ApplyResources(this.pathColumn, "pathColumn");
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "BuilderDialog_moveup.bmp");
			this.imageList1.Images.SetKeyName(1, "BuilderDialog_movedown.bmp");
			this.folderBrowserDialog1.ShowNewFolderButton = false;
			this.openFileDialog1.Multiselect = true;
			this.openFileDialog1.RestoreDirectory = true;
			this.openFileDialog1.SupportMultiDottedExtensions = true;
			base.AllowDrop = true;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.centralPanel);
			base.Controls.Add(this.topPanel);
			base.Controls.Add(this.bottomPanel);
			base.MainMenuStrip = this.menuStrip;
			base.Name = "TagMagicForm";
			base.Load += new System.EventHandler(this.TagMagic_Load);
			base.FormClosing += new FormClosingEventHandler(this.TagMagic_FormClosing);
			this.bottomPanel.ResumeLayout(false);
			this.bottomPanel.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.centralPanel.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		private IContainer components;
		private Dictionary<string, MusicFileInfo> music = new Dictionary<string, MusicFileInfo>();
		private string mask = "";
		private int percent5 = 1;
		private int mult = 1;
		private int progresstick;
		private int last;
		private Panel bottomPanel;
		private Panel topPanel;
		private Panel centralPanel;
		private ListView tagList;
		private ColumnHeader fileNameColumn;
		private ColumnHeader titleColumn;
		private ColumnHeader albumColumn;
		private ColumnHeader artistColumn;
		private ColumnHeader genreColumn;
		private ColumnHeader folderColumn;
		private ColumnHeader pathColumn;
		private MenuStrip menuStrip;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem addFilesToolStripMenuItem;
		private ToolStripMenuItem addFolderToolStripMenuItem;
		private ToolStripMenuItem applyToolStripMenuItem;
		private ToolStripMenuItem removeToolStripMenuItem;
		private ToolStripMenuItem quitToolStripMenuItem;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem editToolStripMenuItem1;
		private ToolStripMenuItem resetToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private FolderBrowserDialog folderBrowserDialog1;
		private OpenFileDialog openFileDialog1;
		private ToolStripMenuItem clearToolStripMenuItem;
		private ToolStrip toolStrip;
		private ToolStripButton openFolderButton;
		private ToolStripButton openFilesButton;
		private ToolStripButton applytoolbarButton;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton removeSelectedButton;
		private ToolStripButton editButton;
		private ToolStripButton resetSelectedButton;
		private ToolStripButton clearButton;
		private ToolStripSeparator toolStripSeparator2;
		private StatusStrip statusStrip;
		private ToolStripStatusLabel statusLabel;
		private ToolStripProgressBar progressBar;
		private ImageList imageList1;
		private Button applyButton;
		private ToolStripMenuItem settingsToolStripMenuItem;
	}
}
