/*
 * The main editing window keeps one Data document in `data`, copies its values into the controls,
 * and rebuilds a preview bitmap after each edit. Control event handlers either pass through
 * ChangeParam or call Backup directly. Either way a clone of the document goes onto the undo list
 * before the document is changed. Undo and redo swap `data` with entries of the two history lists
 * and then refill every control. While code is writing values into controls it raises
 * procDataToCtrl, so the change events those controls fire are not recorded as edits. modifyCount
 * measures the distance from the last saved state and drives the title bar and the save prompts.
 * The recent-file list is loaded from the application settings as a '|'-joined string and written
 * back the same way when the window closes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using AquaMaker.Renderers;

namespace AquaMaker {
    public partial class MainForm : Form {
        //UNDO最大回数
        private const int UndoMax = 50;

        //最近使ったファイルの最大数
        private const int RecentFileMax = 16;

        /// <summary>
        /// The document being edited. Undo, redo, open and new replace this reference outright, so
        /// handlers read `data` each time instead of keeping their own copy.
        /// </summary>
        private Data data = new Data();

        // 編集データの保存パス
        private string dataPath = "";
        
        //変更検知カウンタ
        //    0:変更無し
        //    +:変更あり
        private int modifyCount = 0;

        //変更検知
        internal bool IsModified {
            // Each backup adds one to the count, each undo subtracts one and each redo adds one.
            // So 0 means the document is back at its saved state: for example, save (0), one edit
            // (1), then undo (0) reports no change.
            get { return (modifyCount != 0); }
        }

        //Undoリスト/Redoリスト
        private LinkedList<Data> undoDatas = new LinkedList<Data>();
        /// <summary>
        /// The last node of each list is the newest entry. Undo entries come from data.Clone(),
        /// while undo and redo move the live `data` object itself onto the opposite list.
        /// </summary>
        private LinkedList<Data> redoDatas = new LinkedList<Data>();

        /// <summary>
        /// Chosen from data.Design by UpdateRenderer. It stays null until ChangeData runs in
        /// OnLoad, and Preview skips drawing while it is null.
        /// </summary>
        private Renderer renderer;

        // プロパティ -> GUI制御フラグ
        private bool procDataToCtrl = false;

        // Backup 遅延用
        private Data delayBackupData;
        private Timer delayBackupTimer = new Timer();

        // ComboBox 更新遅延用
        private Timer textComboBoxUpdateTimer = new Timer();

        // 選択中の文字/画像データ
        private TextData CurTextData {
            get { return textToolStripComboBox.SelectedItem as TextData; }
        }
        private ImageData CurImageData {
            get { return imageToolStripComboBox.SelectedItem as ImageData; }
        }

        public MainForm() {
            InitializeComponent();

            //遅延バックアップ処理タイマー
            delayBackupTimer.Interval = 300;
            // Backup(true) stops and restarts this timer on every delayed edit, so the tick comes
            // 300 ms after the last edit in a run. The snapshot taken at the first edit of the run
            // is then pushed as a single undo step.
            delayBackupTimer.Tick += (s, a) => FlushDelayBackup();

            //文字コンボボックス更新タイマー
            textComboBoxUpdateTimer.Interval = 500;
            // The text box handler restarts this timer on each keystroke. It stops itself on its
            // first tick, so the text list labels are rebuilt once, 500 ms after typing pauses.
            textComboBoxUpdateTimer.Tick += (s, a) => {
                textComboBoxUpdateTimer.Stop();
                UpdateTextComboBox();
            };

            //最近使ったファイルリストの読み込み
            var savedRecentFiles = Properties.Settings.Default.RecentFiles;
            // An empty setting leaves the list empty. Splitting on '|' matches the string.Join
            // done in OnClosing.
            if (!string.IsNullOrEmpty(savedRecentFiles)) {
                recentFiles.AddRange(savedRecentFiles.Split('|'));
            }
        }

        #region Data操作関連

        /// <summary>
        /// Used in the caption and in the save prompt: the file name once the document has a path,
        /// otherwise a fixed name for an unsaved design.
        /// </summary>
        private string Title { get {
            if (dataPath.Length != 0) {
                return Path.GetFileName(dataPath);
            } else {
                return "新しいデザイン";
            }
        } }

        /// <summary>
        /// Rebuilds the list from data.Texts, because the items are the TextData objects themselves
        /// and undo or open replaces them. Passing -1 keeps the current index. The method does
        /// nothing while procDataToCtrl is already set. Setting SelectedIndex under the flag makes
        /// TextDataToCtrl return early, so callers must call TextDataToCtrl themselves afterwards.
        /// </summary>
        private void UpdateTextComboBox(int newIndex = -1) {
            if (!procDataToCtrl) {
                try {
                    procDataToCtrl = true;
                    if (newIndex == -1) {
                        // The index is read before Items.Clear, which would otherwise reset it.
                        newIndex = textToolStripComboBox.SelectedIndex;
                    }
                    textToolStripComboBox.Items.Clear();
                    textToolStripComboBox.Items.AddRange(data.Texts.ToArray());
                    textToolStripComboBox.SelectedIndex = newIndex;
                } finally {
                    procDataToCtrl = false;
                }
            }
        }
        /// <summary>
        /// Same rebuild as UpdateTextComboBox, for data.Images and the image list. The same flag
        /// rule applies, so ImageDataToCtrl has to be called afterwards.
        /// </summary>
        private void UpdateImageComboBox(int newIndex = -1) {
            if (!procDataToCtrl) {
                try {
                    procDataToCtrl = true;
                    if (newIndex == -1) {
                        newIndex = imageToolStripComboBox.SelectedIndex;
                    }
                    imageToolStripComboBox.Items.Clear();
                    imageToolStripComboBox.Items.AddRange(data.Images.ToArray());
                    imageToolStripComboBox.SelectedIndex = newIndex;
                } finally {
                    procDataToCtrl = false;
                }
            }
        }

        //データ変更(Open)
        private void ChangeData(Data newData, string newDataPath = "") {
            // Replaces the whole document: both history lists start empty and the count starts at
            // 0. The renderer is set before DataToCtrl and UpdateUIState because UpdateUIState
            // reads renderer.IsSquare and the other renderer flags.
            data = newData;
            undoDatas = new LinkedList<Data>();
            redoDatas = new LinkedList<Data>();
            modifyCount = 0;
            dataPath = newDataPath;
            UpdateCaption();
            UpdateRenderer();
            DataToCtrl();
            UpdateUIState();
            Preview();
        }

        //データ変更(パラメータ変更時)
        //    delayBackup: Backup時に遅延させる(連続した操作をまとめる)
        //    action: パラメータ変更コード
        private void ChangeParam(bool delayBackup, Action<object> action) {
            // Events raised while controls are being filled are ignored here, so loading values
            // never records an edit. With delayBackup, only the snapshot is taken now; the UI
            // state and preview are refreshed by FlushDelayBackup when the timer fires. The action
            // is always invoked with null.
            if (!procDataToCtrl) {
                Backup(delayBackup);
                action(null);
                if (!delayBackup) {
                    UpdateUIState();
                    Preview();
                }
            }
        }

        //dataのバックアップ(内部的に変更検知を行っている)
        private void Backup(bool delay) {
            // A delayed request clones the document only if no snapshot is pending, so a run of
            // spin-box steps becomes one undo entry holding the state from before the first step.
            // An immediate request first pushes any pending snapshot and then a clone of the
            // current state. For example, three width steps followed by a colour change give two
            // undo entries.
            delayBackupTimer.Stop();
            if (delay) {
                if (delayBackupData == null) {
                    delayBackupData = data.Clone();
                }
                delayBackupTimer.Start();
            } else {
                if (delayBackupData != null) {
                    Backup(delayBackupData);
                    delayBackupData = null;
                }
                Backup(data.Clone());
            }
        }
        // The timer calls this, and so do undo, redo and the save prompt, so that a snapshot
        // still waiting for the timer is in the history before they read it.
        private void FlushDelayBackup() {
            delayBackupTimer.Stop();
            if (delayBackupData != null) {
                Backup(delayBackupData);
                delayBackupData = null;
                UpdateUIState();
                Preview();
            }
        }
        /// <summary>
        /// The oldest entries are dropped above UndoMax (50). Any new edit empties the redo list,
        /// so redo is only possible straight after undo.
        /// </summary>
        private void Backup(Data backupData) {
            var prevModify = IsModified;
            undoDatas.AddLast(backupData);
            while (undoDatas.Count > UndoMax) {
                undoDatas.RemoveFirst();
            }
            redoDatas.Clear();
            // A negative count means the saved state was in the redo list just cleared. Starting
            // past the undo limit keeps the count from ever coming back to 0.
            if (modifyCount < 0) {
                // For example: after a save at count 0, two undos give -2. A new edit then sets 50
                // and increments to 51, and because at most 50 undos can follow, the count can
                // only fall back to 1.
                modifyCount = UndoMax;
            }
            modifyCount++;

            // The caption is rewritten only when the modified state flips, not on every edit.
            if (prevModify != IsModified) {
                UpdateCaption();
            }
        }

        //キャプション更新
        private void UpdateCaption() {
            var modified = "";
            if (IsModified) {
                modified = "<変更>";
            }
            // Produces the title, then "<変更>" when modified, then " - " and the application
            // caption.
            Text = string.Format("{0}{1} - {2}", Title, modified, MsgBox.Caption);
        }

        //レンダラ変更
        private void UpdateRenderer() {
            // Case order has no effect in a C# switch. Any Design value not listed here, including
            // one read from a file, falls to the default and gets Circle02Renderer.
            switch (data.Design) {
            case Design.Circle00:
                renderer = new Circle00Renderer();
                break;
            case Design.Circle01:
                renderer = new Circle01Renderer();
                break;
            default:
                renderer = new Circle02Renderer();
                break;
            case Design.Triangle:
                renderer = new TriangleRenderer();
                break;
            case Design.Rectangle:
                renderer = new RectangleRenderer();
                break;
            case Design.Star:
                renderer = new StarRenderer();
                break;
            case Design.Pricker:
                renderer = new PrickerRenderer();
                break;
            }
        }

        //再描画
        private void Preview() {
            // The renderer's bitmap is drawn over a background layer into a new bitmap of the same
            // size. A transparent background shows as a grey-and-white checkerboard in the preview
            // only; export writes the real transparency instead.
            if (renderer != null) {
                Bitmap img = renderer.Render(data);
                Bitmap img2 = new Bitmap(img.Width, img.Height);
                using (Graphics g = Graphics.FromImage(img2)) {
                    if (data.BGTransparent) {
                        using (var brush = new HatchBrush(
                            HatchStyle.LargeCheckerBoard,
                            Color.FromArgb(230, 230, 230),
                            Color.White))
                        {
                            g.FillRectangle(brush, 0, 0, img.Width, img.Height);
                        }
                    } else {
                        g.Clear(data.BGColor.ToColor());
                    }
                    g.DrawImage(img, 0, 0);
                }
                // The raw render is freed once it has been copied; only the composed bitmap is
                // handed to the preview control.
                img.Dispose();
                previewControl.Image = img2;
            }
        }

        #endregion

        #region GUIイベント

        // グループ内のTag値に一致したRadioButtonをチェック状態にする
        private void CheckRadioByTag(Control group, int tag) {
            // Each RadioButton child gets Checked set to true or false, so exactly the buttons
            // whose Tag matches end up checked. Other child controls are skipped. Every radio Tag
            // must be a numeric string or int.Parse throws.
            foreach (Control c in group.Controls) {
                var radio = c as RadioButton;
                if (radio != null) {
                    radio.Checked = (tag == int.Parse((string)radio.Tag));
                }
            }
        }

        //GUI状態の更新
        private void UpdateUIState() {
            // Recomputes which controls are enabled from the history lists, the renderer's
            // capabilities and the current text and image entries.
            var textData = CurTextData;
            var imageData = CurImageData;

            //undo
            undoToolStripMenuItem.Enabled = undoDatas.Count > 0;
            undoToolStripButton.Enabled = undoDatas.Count > 0;
            redoToolStripMenuItem.Enabled = redoDatas.Count > 0;
            redoToolStripButton.Enabled = redoDatas.Count > 0;

            //図形
            try {
                // The flag is raised so that writing the height box does not record an edit. When
                // the shape is square, or the width is less than the height, the height is set to
                // the width in both the control and the data without a backup. For example, width
                // 30 and height 40 become 30 × 30.
                procDataToCtrl = true;
                baseHeightNumericUpDown.Enabled = !renderer.IsSquare;
                if (renderer.IsSquare || data.BaseSize.Width < data.BaseSize.Height) {
                    baseHeightNumericUpDown.Value = baseWidthNumericUpDown.Value;
                    data.BaseSize.Height = data.BaseSize.Width;
                }
            } finally {
                procDataToCtrl = false;
            }
            borderSizeLabel.Enabled = renderer.IsBorderUsed;
            borderSizeNumericUpDown.Enabled = renderer.IsBorderUsed;
            borderSizeUnitLabel.Enabled = renderer.IsBorderUsed;
            baseColor2ColorControl.Enabled = renderer.IsColor2Used;
            shapeDropShadowControl.Enabled = data.ShapeShadow == ShapeShadow.DropShadow;
            bgColorControl.Enabled = !data.BGTransparent;

            //文字
            textDropShadowControl.Enabled = textData.Shadow;
            textColor2ColorControl.Enabled = textData.Gradient;
            // Delete needs at least two entries, so one text always remains. The delete handler
            // makes the same check.
            textDeleteToolStripButton.Enabled = textToolStripComboBox.Items.Count >= 2;
            // Move-up needs an earlier position; move-down needs a later one. With three entries
            // and index 2 selected, only move-up is enabled.
            textBringUpToolStripButton.Enabled = textToolStripComboBox.SelectedIndex > 0;
            textBringDownToolStripButton.Enabled = textToolStripComboBox.SelectedIndex + 1 < textToolStripComboBox.Items.Count;

            //画像
            imageReloadButton.Enabled = imageData.FilePath.Length > 0;
            imageDeleteButton.Enabled = imageData.FilePath.Length > 0;
            imageDropShadowControl.Enabled = imageData.Shadow;
            imageDeleteToolStripButton.Enabled = imageToolStripComboBox.Items.Count >= 2;
            imageBringUpToolStripButton.Enabled = imageToolStripComboBox.SelectedIndex > 0;
            imageBringDownToolStripButton.Enabled = imageToolStripComboBox.SelectedIndex + 1 < imageToolStripComboBox.Items.Count;
        }

        //Data -> GUI(全て)
        private void DataToCtrl() {
            // Stopping the text-list timer keeps a refresh scheduled for the previous document
            // from rebuilding the list after it has been filled for this one.
            delayBackupTimer.Stop();
            textComboBoxUpdateTimer.Stop();

            // Returns at once if called while controls are already being filled.
            if (procDataToCtrl) {
                return;
            }
            try {
                procDataToCtrl = true;

                //図形
                CheckRadioByTag(designGroupBox, (int)data.Design);
                baseWidthNumericUpDown.Value = data.BaseSize.Width;
                baseHeightNumericUpDown.Value = data.BaseSize.Height;
                borderSizeNumericUpDown.Value = (decimal)data.BorderSize;
                baseColor1ColorControl.Color = data.Color1;
                baseColor2ColorControl.Color = data.Color2;
                CheckRadioByTag(shapeShadowGroupBox, (int)data.ShapeShadow);
                shapeDropShadowControl.DropShadowData = data.DropShadowData;
                CheckRadioByTag(bgGroupBox, data.BGTransparent ? 1 : 0);
            } finally {
                procDataToCtrl = false;
            }

            //文字
            UpdateTextComboBox(0);
            TextDataToCtrl();

            //画像
            UpdateImageComboBox(0);
            ImageDataToCtrl();
        }
        //Data -> GUI(TextData関連)
        private void TextDataToCtrl() {
            // Fills the text controls from the selected entry under the flag, so none of their
            // change handlers record edits. It does nothing when no entry is selected.
            var textData = CurTextData;
            if (textData == null) {
                return;
            }
            if (procDataToCtrl) {
                return;
            }

            try {
                procDataToCtrl = true;

                textBox.Text = textData.Text;
                // FindStringExact returns -1 when the stored font name is not in the list, which
                // leaves the font box with no selection.
                fontComboBox.SelectedIndex = fontComboBox.FindStringExact(textData.FontFace);
                boldCheckBox.Checked = textData.Bold;
                italicCheckBox.Checked = textData.Italic;
                fontSizeNumericUpDown.Value = (decimal)textData.FontSize;
                lineSpaceNumericUpDown.Value = (decimal)textData.LineSpace;
                textColor1ColorControl.Color = textData.Color1;
                textColor2ColorControl.Color = textData.Color2;
                textAlphaNumericUpDown.Value = textData.Alpha;
                textGradientCheckBox.Checked = textData.Gradient;
                textXOffsetNumericUpDown.Value = (decimal)textData.Offset.X;
                textYOffsetNumericUpDown.Value = (decimal)textData.Offset.Y;
                textAngleNumericUpDown.Value = (decimal)textData.Angle;
                textShadowCheckBox.Checked = textData.Shadow;
                textDropShadowControl.DropShadowData = textData.DropShadowData;
                // The alignment radios carry Tags "0" and "1", which match StringAlignment.Near
                // and Center when cast.
                CheckRadioByTag(textFontGroupBox, (int)textData.Alignment);
            } finally {
                procDataToCtrl = false;
            }
        }
        //Data -> GUI(ImageData関連)
        private void ImageDataToCtrl() {
            var imageData = CurImageData;
            if (imageData == null) {
                return;
            }
            if (procDataToCtrl) {
                return;
            }

            try {
                procDataToCtrl = true;

                // Only the file name is shown; the full path stays in the entry's FilePath.
                imageFileTextBox.Text = Path.GetFileName(imageData.FilePath);
                imageSizeNumericUpDown.Value = (decimal)imageData.Size;
                imageXOffsetNumericUpDown.Value = (decimal)imageData.Offset.X;
                imageYOffsetNumericUpDown.Value = (decimal)imageData.Offset.Y;
                imageAngleNumericUpDown.Value = (decimal)imageData.Angle;
                imageAlphaNumericUpDown.Value = imageData.Alpha;
                imageShadowCheckBox.Checked = imageData.Shadow;
                imageDropShadowControl.DropShadowData = imageData.DropShadowData;
            } finally {
                procDataToCtrl = false;
            }
        }

        //最近使ったファイルリスト
        private List<string> recentFiles = new List<string>();

        // "図形色見本" の色テーブル
        private struct BaseSampleColor {
            /// <summary>
            /// One preset in the colour sample menu: a display name and the two shape colours it
            /// applies.
            /// </summary>
            internal string Name;
            internal HSVColor Color1;
            internal HSVColor Color2;
        }
        /// <summary>
        /// Each entry becomes one menu item with a rendered thumbnail when the sample button is
        /// clicked.
        /// </summary>
        private BaseSampleColor[] baseSampleColors = new[] {
            new BaseSampleColor {
                Name   = "デフォルト",
                Color1 = new HSVColor(Color.FromArgb(0, 105, 191)),
                Color2 = new HSVColor(Color.FromArgb(58, 188, 237)),
            },
            new BaseSampleColor {
                Name   = "赤",
                Color1 = new HSVColor(9.117863f, 1f, 0.7191781f),
                Color2 = new HSVColor(41.93351f, 1f, 0.9863014f),
            },
            new BaseSampleColor {
                Name   = "緑",
                Color1 = new HSVColor(126.5616f, 1f, 0.4246575f),
                Color2 = new HSVColor(95.92236f, 1f, 0.9863014f),
            },
            new BaseSampleColor {
                Name   = "白",
                Color1 = new HSVColor(207.0157f, 0f, 0.4589041f),
                Color2 = new HSVColor(196.4246f, 0f, 0.849315f),
            },
        };

        // 名前を付けて保存
        private bool SaveAs() {
            // The dialog starts from the current path. The chosen path is stored before Save runs,
            // so even a failed write keeps the new path. Cancelling returns false and leaves the
            // path unchanged.
            using (var dlg = new SaveFileDialog()) {
                dlg.FileName = dataPath;
                dlg.DefaultExt = Data.Ext;
                dlg.Filter = Data.FileFilter;
                if (dlg.ShowDialog() == DialogResult.OK) {
                    dataPath = dlg.FileName;
                    return Save();
                }
            }
            return false;
        }
        // 保存
        private bool Save() {
            // With no path, this goes through SaveAs, which sets the path and calls back here
            // once. After writing, the count returns to 0 and the path moves to the front of the
            // recent list, trimmed to 16 entries.
            if (dataPath.Length == 0) {
                return SaveAs();
            } else {
                using (new WaitCursor()) {
                    ChunkSerializer.Serialize(dataPath, Data.SerializationPrefix, data);
                }
                modifyCount = 0;
                UpdateCaption();
                recentFiles.Remove(dataPath);
                recentFiles.Insert(0, dataPath);
                if (recentFiles.Count > RecentFileMax) {
                    recentFiles.RemoveRange(RecentFileMax, recentFiles.Count - RecentFileMax);
                }

                return true;
            }
        }
        // 変更を検知して保存
        private bool SaveModify() {
            // The pending snapshot is flushed first so that a change made less than 300 ms ago
            // counts as a modification. The return value means "go ahead": Yes goes ahead only if
            // the save succeeds, No goes ahead without saving, and any other answer stops the
            // caller.
            FlushDelayBackup();
            if (IsModified) {
                switch (MsgBox.Question(string.Format("{0} は変更されています。\n保存しますか？", Title), true)) {
                case DialogResult.Yes:
                    return Save();
                case DialogResult.No:
                    return true;
                default:
                    return false;
                }
            } else {
                return true;
            }
        }

        /// <summary>
        /// The file is read into a fresh Data, so a read error leaves the current document
        /// untouched and only shows a warning. The path is removed first and put back at the front
        /// only on success, so a file that fails to open drops out of the recent list.
        /// </summary>
        private void Open(string path) {
            recentFiles.Remove(path);
            var newData = new Data();
            try {
                ChunkSerializer.Unserialize(path, Data.SerializationPrefix, newData);
                ChangeData(newData, path);
                recentFiles.Insert(0, path);
                if (recentFiles.Count > RecentFileMax) {
                    recentFiles.RemoveRange(RecentFileMax, recentFiles.Count - RecentFileMax);
                }
            } catch (Exception ex) {
                MsgBox.Warning(ex.Message);
            }
        }

        //「図形」タブのRadioButtonの内容をセットアップ
        private void SetupDesignRadioImage(RadioButton button, Renderer renderer) {
            // Renders a 35 × 35 preview with no shadow and default values for everything else, as
            // the icon of the design button.
            var data = new Data();
            data.ShapeShadow = ShapeShadow.None;
            data.BaseSize = new Size(35, 35);
            button.Image = renderer.Render(data);
        }
        /// <summary>
        /// Fonts are loaded before ChangeData, because TextDataToCtrl looks up the stored font name
        /// in that list. ChangeData comes last, which also creates the first renderer. Selecting
        /// zoom index 0 fires the zoom handler, which sets a zoom of 1.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            SetupDesignRadioImage(design00RadioButton, new Circle00Renderer());
            SetupDesignRadioImage(design01RadioButton, new Circle01Renderer());
            SetupDesignRadioImage(design02RadioButton, new Circle02Renderer());
            SetupDesignRadioImage(design03RadioButton, new TriangleRenderer());
            SetupDesignRadioImage(design04RadioButton, new RectangleRenderer());
            SetupDesignRadioImage(design05RadioButton, new StarRenderer());
            SetupDesignRadioImage(design06RadioButton, new PrickerRenderer());

            //フォントリスト
            fontComboBox.UpdateFonts();

            //最近使ったファイル
            InitRecentFileMenu(recentFileToolStripMenuItem);
            InitRecentFileMenu(openToolStripSplitButton);

            //プレビュー倍率
            zoomToolStripComboBox.SelectedIndex = 0;

            ChangeData(new Data());
        }
        /// <summary>
        /// Cancelling the save prompt keeps the window open. The recent list is written to the
        /// settings only when closing goes ahead.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            //変更チェック
            if (!SaveModify()) {
                e.Cancel = true;
                return;
            }

            //最近使ったファイルを保存
            Properties.Settings.Default.RecentFiles = string.Join("|", recentFiles);
            Properties.Settings.Default.Save();

            base.OnClosing(e);
        }

        //新規作成
        private void newToolStripMenuItem_Click(object sender, EventArgs e) {
            if (SaveModify()) {
                ChangeData(new Data());
            }
        }
        //開く
        private void openToolStripMenuItem_Click(object sender, EventArgs e) {
            if (SaveModify()) {
                using (var dlg = new OpenFileDialog()) {
                    dlg.DefaultExt = Data.Ext;
                    dlg.Filter = Data.FileFilter;
                    if (dlg.ShowDialog() == DialogResult.OK) {
                        Open(dlg.FileName);
                    }
                }
            }
        }
        //上書き保存
        private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
            Save();
        }
        //名前を付けて保存
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) {
            SaveAs();
        }
        //書き出し
        private void exportToolStripMenuItem_Click(object sender, EventArgs e) {
            // With an opaque background the render is flattened onto a 24-bit bitmap filled with
            // BGColor. With a transparent background the render is saved as it is, keeping its
            // alpha.
            using (var dlg = new SaveFileDialog()) {
                dlg.Filter = "PNGファイル|*.png";
                if (dlg.ShowDialog() == DialogResult.OK) {
                    using (new WaitCursor()) {
                        using (var img = renderer.Render(data)) {
                            if (!data.BGTransparent) {
                                using (var img2 = new Bitmap(img.Width, img.Height, PixelFormat.Format24bppRgb)) {
                                    using (var g = Graphics.FromImage(img2)) {
                                        g.Clear(data.BGColor.ToColor());
                                        g.DrawImage(img, 0, 0);
                                        img2.Save(dlg.FileName);
                                    }
                                }
                            } else {
                                img.Save(dlg.FileName);
                            }
                        }
                    }
                }
            }
        }
        //アプリケーションの終了
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }
        //元に戻す
        private void undoToolStripMenuItem_Click(object sender, EventArgs e) {
            // The flush turns a pending delayed edit into its own undo step, so undo reverts that
            // edit first. The restored state may have a different design, texts and images, so the
            // renderer and all controls are rebuilt.
            FlushDelayBackup();
            if (undoDatas.Count > 0) {
                var prevModify = IsModified;
                var backupData = undoDatas.Last.Value;
                undoDatas.RemoveLast();
                // The live object goes to redo uncloned, since nothing holds it after `data` is
                // reassigned.
                redoDatas.AddLast(data);
                data = backupData;
                modifyCount--;
                if (prevModify != IsModified) {
                    UpdateCaption();
                }

                UpdateRenderer();
                DataToCtrl();
                UpdateUIState();
                Preview();
            }
        }
        //やり直し
        private void redoToolStripMenuItem_Click(object sender, EventArgs e) {
            // The mirror of undo: the newest redo entry becomes `data`, the current document goes
            // onto undo, and the count goes up by one.
            FlushDelayBackup();
            if (redoDatas.Count > 0) {
                var prevModify = IsModified;
                var backupData = redoDatas.Last.Value;
                redoDatas.RemoveLast();
                undoDatas.AddLast(data);
                data = backupData;
                modifyCount++;
                if (prevModify != IsModified) {
                    UpdateCaption();
                }

                UpdateRenderer();
                DataToCtrl();
                UpdateUIState();
                Preview();
            }
        }

        //図形パターンの変更
        private void designRadioButton_CheckedChanged(object sender, EventArgs e) {
            // Switching radios fires this for the button being unchecked as well as the one being
            // checked, so only the checked one records the change. The renderer is replaced before
            // UpdateUIState, which reads its IsSquare and other flags.
            if (!procDataToCtrl) {
                var rb = sender as RadioButton;
                if (rb != null && rb.Checked) {
                    Backup(false);
                    data.Design = (Design)int.Parse((string)rb.Tag);
                    UpdateRenderer();
                    UpdateUIState();
                    Preview();
                }
            }
        }
        private void baseWidthNumericUpDown_ValueChanged(object sender, EventArgs e) {
            // Size, offset, angle, alpha and shadow-detail controls use a delayed backup, so
            // holding a spin arrow produces one undo step. Colour, check box and radio changes use
            // an immediate one.
            ChangeParam(true, _ => { data.BaseSize.Width = (int)baseWidthNumericUpDown.Value; });
        }
        private void baseHeightNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { data.BaseSize.Height = (int)baseHeightNumericUpDown.Value; });
        }
        private void borderSizeNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { data.BorderSize = (float)borderSizeNumericUpDown.Value; });
        }
        private void baseColor1ColorControl_ColorChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { data.Color1 = baseColor1ColorControl.Color; });
        }
        private void baseColor2ColorControl_ColorChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { data.Color2 = baseColor2ColorControl.Color; });
        }
        private void shapeShadowRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (!procDataToCtrl) {
                var rb = sender as RadioButton;
                if (rb != null && rb.Checked) {
                    // The Tag strings "0", "1" and "2" are cast straight to ShapeShadow, so their
                    // order must match the enum's numbering.
                    ChangeParam(false, _ => { data.ShapeShadow = (ShapeShadow)int.Parse((string)rb.Tag);});
                }
            }
        }
        private void shapeDropShadowControl_DropShadowDataChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { data.DropShadowData = shapeDropShadowControl.DropShadowData; });
        }
        private void bgTransparentRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (!procDataToCtrl) {
                var rb = sender as RadioButton;
                if (rb != null && rb.Checked) {
                    // The transparent radio has Tag "1" and the single-colour radio Tag "0", so a
                    // Tag above zero means transparent.
                    ChangeParam(false, _ => { data.BGTransparent = (int.Parse((string)rb.Tag) > 0);});
                }
            }
        }
        private void bgColorControl_ColorChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { data.BGColor = bgColorControl.Color; });
        }


        /// <summary>
        /// Changing the selected text only fills the controls; it is not an edit and takes no
        /// backup.
        /// </summary>
        private void textToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            TextDataToCtrl();
        }
        private void textBox_TextChanged(object sender, EventArgs e) {
            // The list label refresh is put off until typing pauses, instead of rebuilding the
            // list on every keystroke.
            ChangeParam(true, _ => { CurTextData.Text = textBox.Text; });
            textComboBoxUpdateTimer.Stop();
            textComboBoxUpdateTimer.Start();
        }
        private void fontComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { CurTextData.FontFace = (string)fontComboBox.SelectedItem; });
        }
        private void boldCheckBox_CheckedChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { CurTextData.Bold = boldCheckBox.Checked; });
        }
        private void italicCheckBox_CheckedChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { CurTextData.Italic = italicCheckBox.Checked; });
        }
        private void fontSizeNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurTextData.FontSize = (float)fontSizeNumericUpDown.Value; });
        }
        private void lineSpaceNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurTextData.LineSpace = (float)lineSpaceNumericUpDown.Value; });
        }
        private void textColor1ColorControl_ColorChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { CurTextData.Color1 = textColor1ColorControl.Color; });
        }
        private void textColor2ColorControl_ColorChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { CurTextData.Color2 = textColor2ColorControl.Color; });
        }
        private void textAlphaNumericUpDown_ValueChanged(object sender, EventArgs e) {
            // The byte cast stays in range because the control's bounds are 0 to 255.
            ChangeParam(true, _ => { CurTextData.Alpha = (byte)textAlphaNumericUpDown.Value; });
        }
        private void textGradientCheckBox_CheckedChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { CurTextData.Gradient = textGradientCheckBox.Checked; });
        }
        private void textXOffsetNumericUpDown_ValueChanged(object sender, EventArgs e) {
            // Offsets run from -100 to 100 with two decimals, shown next to a percent label.
            ChangeParam(true, _ => { CurTextData.Offset.X = (float)textXOffsetNumericUpDown.Value; });
        }
        private void textYOffsetNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurTextData.Offset.Y = (float)textYOffsetNumericUpDown.Value; });
        }
        private void textAngleNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurTextData.Angle = (float)textAngleNumericUpDown.Value; });
        }
        private void textShadowCheckBox_CheckedChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { CurTextData.Shadow = textShadowCheckBox.Checked; });
        }
        private void textDropShadowControl_DropShadowDataChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurTextData.DropShadowData = textDropShadowControl.DropShadowData; });
        }
        /// <summary>
        /// The new entry is appended and selected. Its controls are filled after the list is
        /// rebuilt, because the rebuild suppresses the selection event.
        /// </summary>
        private void textAddToolStripButton_Click(object sender, EventArgs e) {
            Backup(false);
            data.Texts.Add(new TextData());
            UpdateTextComboBox(data.Texts.Count - 1);
            UpdateUIState();
            TextDataToCtrl();
            Preview();
        }
        private void textDeleteToolStripButton_Click(object sender, EventArgs e) {
            // The selected entry is removed and the first entry is selected again. The count check
            // matches the button's enabled rule, so at least one text always stays.
            if (data.Texts.Count >= 2) {
                Backup(false);
                var index = textToolStripComboBox.SelectedIndex;
                data.Texts.RemoveAt(index);
                UpdateTextComboBox(0);
                UpdateUIState();
                TextDataToCtrl();
                Preview();
            }
        }
        private void textBringUpToolStripButton_Click(object sender, EventArgs e) {
            // Moves the selected entry one position earlier in data.Texts and keeps it selected.
            // For example, index 2 goes to 1 and the entry that was at 1 moves to 2.
            if (textToolStripComboBox.SelectedIndex - 1 >= 0) {
                Backup(false);
                var index = textToolStripComboBox.SelectedIndex;
                var td = data.Texts[index];
                data.Texts.RemoveAt(index);
                --index;
                data.Texts.Insert(index, td);
                UpdateTextComboBox(index);
                UpdateUIState();
                TextDataToCtrl();
                Preview();
            }
        }
        private void textBringDownToolStripButton_Click(object sender, EventArgs e) {
            // Moves the selected entry one position later. It only runs when a later position
            // exists, so the Insert index never passes the end of the list.
            if (textToolStripComboBox.SelectedIndex + 1 < textToolStripComboBox.Items.Count) {
                Backup(false);
                var index = textToolStripComboBox.SelectedIndex;
                var td = data.Texts[index];
                data.Texts.RemoveAt(index);
                ++index;
                data.Texts.Insert(index, td);
                UpdateTextComboBox(index);
                UpdateUIState();
                TextDataToCtrl();
                Preview();
            }
        }

        private void imageOpenButton_Click(object sender, EventArgs e) {
            using (var dlg = new OpenFileDialog()) {
                dlg.Filter = "画像ファイル|*.bmp;*.jpg;*.jpeg;*.png;*.wmf;*.emf;*.gif";
                if (dlg.ShowDialog() == DialogResult.OK) {
                    // The image is loaded before Backup, so a file that fails to load leaves the
                    // undo history unchanged and shows a warning.
                    Image newImage;
                    try {
                        newImage = Image.FromFile(dlg.FileName);
                    } catch (Exception ex) {
                        MsgBox.Warning(ex.Message);
                        return;
                    }
                    Backup(false);
                    // The picture and its path are set on the selected entry after the backup, so
                    // undo restores the previous file.
                    CurImageData.FilePath = dlg.FileName;
                    CurImageData.Image = newImage;
                    imageFileTextBox.Text = Path.GetFileName(CurImageData.FilePath);
                    // The list is rebuilt at the same index so the entry's label reflects the new
                    // file.
                    UpdateImageComboBox(-1);
                    UpdateUIState();
                    Preview();
                }
            }
        }
        private void imageReloadButton_Click(object sender, EventArgs e) {
            // Reloading re-reads the file from disk without a backup, so it is not an undoable
            // step. A file that no longer reads as a picture shows a warning and drops the picture.
            try {
                if (CurImageData.FilePath.Length != 0 && CurImageData.ReloadImage()) {
                    Preview();
                }
            } catch (Exception ex) {
                MsgBox.Warning(ex.Message);
                Preview();
            }
        }
        private void imageDeleteButton_Click(object sender, EventArgs e) {
            // Clears the file and picture but keeps the image entry, with its layout and shadow
            // settings, in the document.
            if (CurImageData.FilePath.Length != 0) {
                Backup(false);
                CurImageData.FilePath = "";
                CurImageData.Image = null;
                imageFileTextBox.Text = "";
                Preview();
            }
        }
        private void imageSizeNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurImageData.Size = (float)imageSizeNumericUpDown.Value; });
        }
        private void imageXOffsetNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurImageData.Offset.X = (float)imageXOffsetNumericUpDown.Value; });
        }
        private void imageYOffsetNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurImageData.Offset.Y = (float)imageYOffsetNumericUpDown.Value; });
        }
        private void imageAngleNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurImageData.Angle = (float)imageAngleNumericUpDown.Value; });
        }
        private void imageAlphaNumericUpDown_ValueChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurImageData.Alpha = (byte)imageAlphaNumericUpDown.Value; });
        }
        private void imageShadowCheckBox_CheckedChanged(object sender, EventArgs e) {
            ChangeParam(false, _ => { CurImageData.Shadow = imageShadowCheckBox.Checked; });
        }
        private void imageDropShadowControl_DropShadowDataChanged(object sender, EventArgs e) {
            ChangeParam(true, _ => { CurImageData.DropShadowData = imageDropShadowControl.DropShadowData; });
        }
        /// <summary>
        /// Same steps as adding a text: the new entry is appended and selected, then its controls
        /// are filled and the preview is redrawn.
        /// </summary>
        private void imageAddToolStripButton_Click(object sender, EventArgs e) {
            Backup(false);
            data.Images.Add(new ImageData());
            UpdateImageComboBox(data.Images.Count - 1);
            UpdateUIState();
            ImageDataToCtrl();
            Preview();
        }
        private void imageDeleteToolStripButton_Click(object sender, EventArgs e) {
            // Keeps at least one image entry, matching the button's enabled rule.
            if (data.Images.Count >= 2) {
                Backup(false);
                var index = imageToolStripComboBox.SelectedIndex;
                data.Images.RemoveAt(index);
                UpdateImageComboBox(0);
                UpdateUIState();
                ImageDataToCtrl();
                Preview();
            }
        }
        private void imageToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            ImageDataToCtrl();
        }
        private void imageBringUpToolStripButton_Click(object sender, EventArgs e) {
            // Same reordering as for texts, applied to data.Images.
            if (imageToolStripComboBox.SelectedIndex - 1 >= 0) {
                Backup(false);
                var index = imageToolStripComboBox.SelectedIndex;
                var td = data.Images[index];
                data.Images.RemoveAt(index);
                --index;
                data.Images.Insert(index, td);
                UpdateImageComboBox(index);
                UpdateUIState();
                ImageDataToCtrl();
                Preview();
            }
        }
        private void imageBringDownToolStripButton_Click(object sender, EventArgs e) {
            if (imageToolStripComboBox.SelectedIndex + 1 < imageToolStripComboBox.Items.Count) {
                Backup(false);
                var index = imageToolStripComboBox.SelectedIndex;
                var td = data.Images[index];
                data.Images.RemoveAt(index);
                ++index;
                data.Images.Insert(index, td);
                UpdateImageComboBox(index);
                UpdateUIState();
                ImageDataToCtrl();
                Preview();
            }
        }
        //バージョン情報
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            using (var dlg = new AboutForm()) {
                dlg.ShowDialog();
            }
        }
        //最近使ったファイル「ファイル」メニュー/ツールバー
        private void recentFileToolStripMenuItem_DropDownOpening(object sender, EventArgs e) {
            InitRecentFileMenu(recentFileToolStripMenuItem);
        }
        private void openToolStripSplitButton_DropDownOpening(object sender, EventArgs e) {
            InitRecentFileMenu(openToolStripSplitButton);
        }
        /// <summary>
        /// The menu is rebuilt each time it opens, so it always shows the current list. When the
        /// list is empty, one disabled placeholder item is shown.
        /// </summary>
        private void InitRecentFileMenu(ToolStripDropDownItem item) {
            item.DropDownItems.Clear();
            if (recentFiles.Count == 0) {
                var empty = new ToolStripMenuItem();
                empty.Text = "最近使ったファイル";
                empty.Enabled = false;
                item.DropDownItems.Add(empty);
            }
            for (int i = 0; i < recentFiles.Count; ++i) {
                var mi = new ToolStripMenuItem();
                // The access key is the 1-based position in hexadecimal. For example, i = 9 gives
                // "&A" and i = 15 gives "&10".
                mi.Text = string.Format("&{0} {1}", Convert.ToString(i + 1, 16).ToUpper(), recentFiles[i]);
                mi.Tag = i;
                // The click reads the path by the stored index when it happens. A file that fails
                // to open is dropped from the list by Open.
                mi.Click += (sender, e) => {
                    if (SaveModify()) {
                        Open(recentFiles[(int)((ToolStripDropDownItem)sender).Tag]);
                    }
                };
                item.DropDownItems.Add(mi);
            }
        }

        private void zoomToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // The first run of digits in the item text becomes the zoom. The items "1倍" to "8倍"
            // give 1, 2, 3, 4, 6 and 8.
            string text = (string)zoomToolStripComboBox.SelectedItem;
            var m = Regex.Match(text, @"[0-9]+");
            if (m.Success) {
                 previewControl.Zoom = int.Parse(m.Value);
            }
        }
        private void textAlignRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (!procDataToCtrl) {
                var rb = sender as RadioButton;
                if (rb != null && rb.Checked) {
                    // Tag "0" for left and "1" for centre are cast to StringAlignment Near and
                    // Center.
                    ChangeParam(false, _ => { CurTextData.Alignment = (System.Drawing.StringAlignment)int.Parse((string)rb.Tag); });
                }
            }
        }

        private void MainForm_DragEnter(object sender, DragEventArgs e) {
            // Any drag is accepted on entry. The drop handler then keeps only file drops and opens
            // the first path if the save prompt allows it.
            e.Effect = DragDropEffects.All;
        }
        private void MainForm_DragDrop(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                var paths = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (paths.Length > 0 && SaveModify()) {
                    Open(paths[0]);
                }
            }
        }

        //図形カラーの色見本
        private void baseColorSampleButton_Click(object sender, EventArgs e) {
            // The menu is rebuilt on every click. Its thumbnails come from the current renderer,
            // so they show the selected design at 40 × 40 with no shadow. The local `data` hides
            // the field, which is why the click handler uses `this.data`.
            baseColorSampleContextMenuStrip.Items.Clear();

            //色見本作成用の Data
            var data = new Data();
            data.BaseSize = new Size(40, 40);
            data.ShapeShadow = ShapeShadow.None;

            foreach (var bc in baseSampleColors) {
                //色をコピー
                data.Color1 = bc.Color1;
                data.Color2 = bc.Color2;

                //メニュー
                var mi = new ToolStripMenuItem();
                mi.Text = bc.Name;
                mi.Image = renderer.Render(data);
                mi.Tag = bc;
                mi.Click += (s2, e2) => {
                    // The struct is boxed into Tag and unboxed here, so each item applies its own
                    // pair of colours.
                    var bs = (BaseSampleColor)((ToolStripMenuItem)s2).Tag;
                    // Both colours change in one immediate backup, so a single undo reverts the
                    // pair.
                    ChangeParam(false, _ => {
                        this.data.Color1 = bs.Color1;
                        this.data.Color2 = bs.Color2;
                        //GUI更新
                        if (!procDataToCtrl) {
                            try {
                                procDataToCtrl = true;
                                baseColor1ColorControl.Color = this.data.Color1;
                                baseColor2ColorControl.Color = this.data.Color2;
                            } finally {
                                procDataToCtrl = false;
                            }
                        }
                    });
                };

                // The image size is the scaling size, so the thumbnails show at their rendered
                // size without scaling.
                baseColorSampleContextMenuStrip.ImageScalingSize = mi.Image.Size;
                baseColorSampleContextMenuStrip.Items.Add(mi);
            }

            //"色見本"ボタンにコンテキストメニューを表示
            var button = sender as Control;
            // The menu opens directly below the sample button.
            baseColorSampleContextMenuStrip.Show(button, new Point(0, button.Height));
        }
        #endregion
    }
}
