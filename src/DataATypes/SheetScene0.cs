/*
 * Holds one fixed, hand-entered timeline of scene events and exposes it as a read-only-looking
 * list of Scene0 rows. A new instance starts with a placeholder array of null slots, and only Init
 * swaps in the real rows, so callers must call Init once before they read, enumerate or pick rows.
 * After that, rows are reached in four ways: by index, through foreach via the nested enumerator,
 * as the raw backing array from ToArray, or as one row picked at random. Every one of these reads
 * the same _rows field at the moment of the call, so they all see whichever array Init last
 * stored.
 */
using System;
using System.Collections;
using UnityEngine;
using static DScene;

namespace DataATypes {
    /// <summary>
    /// Implements only the non-generic IEnumerable, so a foreach over a sheet yields each row typed
    /// as object, and loop code has to cast it to Scene0 (or declare the loop variable as Scene0 to
    /// get an implicit cast) before it can use row members.
    /// </summary>
    public class SheetScene0 : IEnumerable {

        /// <summary>
        /// Fixed timestamp attached to the sheet's data; it is set when the instance is built, and
        /// nothing in this class reads or changes it afterwards.
        /// </summary>
        public DateTime updated = new DateTime(2017, 08, 9, 5, 35, 16);
        /// <summary>
        /// Seven column names, given in the same order as the seven arguments each Scene0 row is
        /// built from in Init: start time, end time, trigger kind, a position vector, a direction
        /// vector, the argument text and a free-text note. Code that maps columns to these names by
        /// position depends on the two orders staying in step.
        /// </summary>
        public string[] labels = new [] {"start", "end", "trigger", "pos", "dir", "arguments", "notes"};

        /// <summary>
        /// Starts as an array of 125 null references rather than real rows, so before Init runs,
        /// Length reports 125, the indexer and Random return null, and foreach yields 125 nulls
        /// without throwing. Init replaces this array object instead of filling it.
        /// </summary>
        Scene0[] _rows = new Scene0[125];

        /// <summary>
        /// Does no work; the rows are loaded by a separate Init call, not here, so a sheet that is
        /// only constructed still holds the null placeholder array.
        /// </summary>
        public SheetScene0() {
        }

        /// <summary>
        /// Loads the timeline by assigning a brand-new array to _rows. Calling it again builds
        /// fresh Scene0 objects and a new array; any array a caller got earlier from ToArray keeps
        /// pointing at the old one (the null placeholders on a first call), so callers should fetch
        /// the array only after Init.
        /// </summary>
        public void Init() {
            // Rows are written in non-decreasing start order, with ties such as several rows
            // starting at 133.5 kept in listed order. Nothing in this class sorts or checks the
            // order, so a row added out of place is served out of place. Each argument string is a
            // set of key=value pairs split by newline characters, for example easing plus prefab
            // for show rows, or easing plus time for time rows. Camera rows carry a non-zero
            // direction vector, while show, line and arrow rows leave it at zero.
            _rows = new [] {
                new Scene0(0, 172, eTrigger.sound, new Vector3(301.1526f, 0.2000024f, 101.6289f), new Vector3(0, 0, 0), "url=audio/chapters/polygon/PW_ch_1.mp3", "Duration 02m:52s = 172 seconds"),
                new Scene0(0, 8.75f, eTrigger.time, new Vector3(0, 0, 0), new Vector3(0, 0, 0), "easing=InOutQuad\ntime=25/09/1917 07:00", "25/09/17 07.00"),
                new Scene0(0, 9.25f, eTrigger.camera, new Vector3(-239.3566f, 47.52942f, 2.910513f), new Vector3(26.64361f, 88.28257f, -0.0002617258f), "easing=InOutQuad", "Camera"),
                new Scene0(11, 34, eTrigger.camera, new Vector3(-11.75764f, 14.6886f, -94.12733f), new Vector3(26.47108f, 54.83263f, -0.0001764469f), "easing=inOutQuad", "New camera"),
                new Scene0(27.75f, 36.5f, eTrigger.time, new Vector3(0, 0, 32), new Vector3(0, 0, 0), "easing=InOutQuad\ntime=25/09/1917 08:00", "25/09/1707.00"),
                new Scene0(34, 48.75f, eTrigger.camera, new Vector3(-83.37995f, 9.923845f, 125.0311f), new Vector3(12.76046f, 113.5501f, 4.508279E-05f), "easing=inOutQuad", "Newcamera"),
                new Scene0(36.25f, 41.75f, eTrigger.show, new Vector3(-40.45945f, 2, 111.5296f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(37.5f, 43, eTrigger.show, new Vector3(0.3548737f, 2, 72.94646f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(38.5f, 44, eTrigger.show, new Vector3(26.05574f, 3, 72.91812f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "osion"),
                new Scene0(40, 45.5f, eTrigger.show, new Vector3(-0.03662109f, 3, 115.7168f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "osion"),
                new Scene0(41.25f, 46.75f, eTrigger.show, new Vector3(-47.57716f, 3, 104.9181f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "osion"),
                new Scene0(42.25f, 47.75f, eTrigger.show, new Vector3(-0.03662109f, 3, 131.2f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
                new Scene0(42.25f, 47.75f, eTrigger.show, new Vector3(48.30381f, 3, 99.19995f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
                new Scene0(43.75f, 49.25f, eTrigger.show, new Vector3(0.3548737f, 2, 104.9465f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(43.75f, 49.25f, eTrigger.show, new Vector3(101.7948f, 2, 63.52735f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(45.75f, 51.25f, eTrigger.show, new Vector3(106.8699f, 6, 63.32925f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
                new Scene0(45.75f, 51.25f, eTrigger.show, new Vector3(82.45046f, 4.1135f, 73.27399f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
                new Scene0(48.75f, 85.75f, eTrigger.camera, new Vector3(36.84569f, 76.56951f, 144.5188f), new Vector3(37.64402f, 180.2423f, -0.0001583414f), "easing=inOutQuad", "Newcamera"),
                new Scene0(49, 54.5f, eTrigger.show, new Vector3(-46.07277f, 2, 78.53535f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "oo"),
                new Scene0(49.25f, 54.75f, eTrigger.show, new Vector3(13.60481f, 2, 124.2062f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(50.25f, 55.75f, eTrigger.show, new Vector3(93.17181f, 1.102807f, 59.95781f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofExplosion"),
                new Scene0(50.5f, 56, eTrigger.show, new Vector3(-24.1745f, 2, 106.3153f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "oo"),
                new Scene0(50.5f, 56, eTrigger.show, new Vector3(49.98072f, 36.28888f, 89.85277f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
                new Scene0(50.75f, 56.25f, eTrigger.show, new Vector3(40.19093f, 3, 122.5808f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(51.25f, 56.75f, eTrigger.show, new Vector3(0.3548737f, 2, 90.58083f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(51.25f, 56.75f, eTrigger.show, new Vector3(34.33624f, 2, -31.11519f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(51.25f, 56.75f, eTrigger.show, new Vector3(63.21064f, 2, 76.05394f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "oo"),
                new Scene0(51.5f, 57, eTrigger.show, new Vector3(-46.07277f, 2, 110.5354f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "oo"),
                new Scene0(51.75f, 57.25f, eTrigger.show, new Vector3(-59.49766f, 2, 108.0539f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "oo"),
                new Scene0(52.25f, 57.75f, eTrigger.show, new Vector3(13.60481f, 2, 60.20618f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(54, 59.5f, eTrigger.show, new Vector3(96.87225f, 2, 51.60457f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(54.5f, 60, eTrigger.show, new Vector3(18.45482f, 2, -26.26695f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(55.5f, 61, eTrigger.show, new Vector3(19.23598f, 2, 83.60457f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(56, 61.5f, eTrigger.show, new Vector3(-12.79297f, 2, 25.91829f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(57.25f, 62.75f, eTrigger.show, new Vector3(8.972374f, 2, 16.68076f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(57.5f, 63, eTrigger.show, new Vector3(96.87225f, 0.5560195f, 72.80766f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofExplosion"),
                new Scene0(59, 64.5f, eTrigger.show, new Vector3(-75.00957f, 2, 25.55301f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(60, 65.5f, eTrigger.show, new Vector3(-19.07239f, 2, 48.68076f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(60.5f, 66, eTrigger.show, new Vector3(-40.45945f, 2, 79.52956f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(62.75f, 68.25f, eTrigger.show, new Vector3(84.54659f, 0.1737068f, 75.23962f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "plosion"),
                new Scene0(63, 68.5f, eTrigger.show, new Vector3(53.40855f, 3, 45.16154f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "osion"),
                new Scene0(63, 68.5f, eTrigger.show, new Vector3(96.73633f, 8, 67.30025f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "opyofExplosion"),
                new Scene0(64.75f, 70.25f, eTrigger.show, new Vector3(19.23598f, 2, 13.30072f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(65.5f, 71, eTrigger.show, new Vector3(-71.19853f, 2, 109.6257f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(66.5f, 72, eTrigger.show, new Vector3(-64.32004f, 2, -54.9539f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(66.75f, 72.25f, eTrigger.show, new Vector3(53.40855f, 0.1737068f, 54.81414f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "osion"),
                new Scene0(70, 75.5f, eTrigger.show, new Vector3(59.38508f, 4, 42.62972f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
                new Scene0(71, 76.5f, eTrigger.show, new Vector3(-33.30991f, 2, 7.469772f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(73.25f, 78.75f, eTrigger.show, new Vector3(-31.22856f, 2, -15.31924f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(73.75f, 79.25f, eTrigger.show, new Vector3(96.87225f, 2, 147.6046f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(74.75f, 80.25f, eTrigger.show, new Vector3(53.40855f, 4, 28.34962f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "yofosion"),
                new Scene0(75.75f, 81.25f, eTrigger.show, new Vector3(61.70252f, 2, 40.76186f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(76.25f, 81.75f, eTrigger.show, new Vector3(-31.22856f, 2, -47.31924f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(78.25f, 83.75f, eTrigger.show, new Vector3(19.67963f, 2, -3.650383f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "yofosion"),
                new Scene0(80, 85.5f, eTrigger.show, new Vector3(42.85117f, 2, -22.9539f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(80.25f, 85.75f, eTrigger.show, new Vector3(19.67963f, 2, 28.34962f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "yofosion"),
                new Scene0(82.5f, 88, eTrigger.show, new Vector3(19.67963f, 2, 28.34962f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(85.75f, 98, eTrigger.camera, new Vector3(-1.532713f, 75.4994f, 63.18784f), new Vector3(52.598f, 123.0038f, -0.0002277091f), "easing=InOutQuad", "c5"),
                new Scene0(86.5f, 92, eTrigger.show, new Vector3(19.67963f, 2, -58.07343f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(88.5f, 94, eTrigger.show, new Vector3(3.000259f, 2, -78.12239f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(91.5f, 97, eTrigger.show, new Vector3(3.000259f, 2, -46.12239f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(92.5f, 98, eTrigger.show, new Vector3(3.178581f, 0.7f, -56.04302f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "splosion"),
                new Scene0(94.75f, 100.25f, eTrigger.show, new Vector3(-37.50229f, 2, -14.12239f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(95, 100.5f, eTrigger.show, new Vector3(11.82336f, 0.1737068f, -51.05901f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "pyofExplosion"),
                new Scene0(98, 105.75f, eTrigger.camera, new Vector3(83.40382f, 283.9559f, 53.17923f), new Vector3(88.17888f, 149.9864f, -0.003841795f), "easing=inOutQuad", "Newcamera"),
                new Scene0(100.25f, 105.75f, eTrigger.show, new Vector3(10.00849f, 0.1737068f, -36.79419f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
                new Scene0(100.75f, 106.25f, eTrigger.show, new Vector3(-37.50229f, 2, 17.87761f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(103, 108.5f, eTrigger.show, new Vector3(-68.23336f, 2, -63.98799f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(104, 117.5f, eTrigger.time, new Vector3(0, 0, 64), new Vector3(0, 0, 0), "easing=InOutQuad\ntime=25/09/1917 23:00", "25/09/1707.00"),
                new Scene0(105.25f, 130.5f, eTrigger.line, new Vector3(68.93357f, -73.20435f, 126.3535f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=00873C\npath=68.93357,11.01996,126.3535,92.41052,1.082033,105.6095,104.4911,3.432216,75.95453,105.3269,3.528669,48.25685,86.26533,3.198731,21.83355,64.90967,4.552787,-57.10503,30.66735,1.56942,-109.6525,-38.5682,2.833443,-154.1609,-68.50654,4.527466,-167.7172\nyOffset=10\nwidth=0.35\nfadeOut=3", "Newline"),
                new Scene0(106.5f, 112, eTrigger.show, new Vector3(-37.50229f, 2, 49.87761f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(108.5f, 114, eTrigger.show, new Vector3(-103.7255f, 2, 36.09805f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Cop"),
                new Scene0(110.75f, 116.25f, eTrigger.show, new Vector3(-37.50229f, 2, 43.19885f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(112.75f, 118.25f, eTrigger.show, new Vector3(-26.13076f, 2, -80.53972f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(115.75f, 121.25f, eTrigger.show, new Vector3(-7.181854f, 2, 80.78716f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Explosion"),
                new Scene0(118.25f, 121, eTrigger.show, new Vector3(-26.13076f, 3, -16.53972f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(120, 122.75f, eTrigger.show, new Vector3(-26.13076f, 2, -48.53972f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(121, 123.75f, eTrigger.show, new Vector3(50.05968f, 2, 15.46028f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "pyo"),
                new Scene0(122, 135, eTrigger.camera, new Vector3(-150.836f, 71.87073f, -147.3858f), new Vector3(26.12758f, 33.45072f, -0.0001440682f), "easing=inOutQuad", "Newcamera"),
                new Scene0(122, 124.75f, eTrigger.show, new Vector3(50.05968f, 2, 79.84007f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofCopyo"),
                new Scene0(123.5f, 129, eTrigger.show, new Vector3(-30.62309f, 2, -57.32503f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "yofExplosion"),
                new Scene0(124, 126.75f, eTrigger.show, new Vector3(-18.07865f, 2, 65.87532f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "pyofCopyo"),
                new Scene0(125.75f, 128.5f, eTrigger.show, new Vector3(-18.07865f, 2, -2.788162f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "Copyo"),
                new Scene0(127.75f, 130.5f, eTrigger.show, new Vector3(-18.07865f, 2, -105.4125f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "fCopyo"),
                new Scene0(129.5f, 143, eTrigger.time, new Vector3(0, 0, 96), new Vector3(0, 0, 0), "easing=InOutQuad\ntime=26/09/1917 08:00", "25/09/1707.00"),
                new Scene0(129.5f, 132.25f, eTrigger.show, new Vector3(39.79137f, 2, -41.41245f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "fCopyo"),
                new Scene0(129.75f, 135.25f, eTrigger.show, new Vector3(-59.81676f, 2, -24.53023f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(132, 134.75f, eTrigger.show, new Vector3(39.79137f, 3, -12.07108f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "yo"),
                new Scene0(133.25f, 138.75f, eTrigger.show, new Vector3(-28.97145f, 2, 100.0981f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "losion"),
                new Scene0(133.5f, 145.25f, eTrigger.arrow, new Vector3(-157.5731f, 2, -49.40344f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-157.5731,2.1,-49.40344,-90.63141,0,-9.508251\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(133.5f, 145.25f, eTrigger.arrow, new Vector3(-173.7458f, 2, -26.15154f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-173.7455,8.700003,-26.15158,-94.81499,6.6,6.912044\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(133.5f, 145.25f, eTrigger.arrow, new Vector3(-179.3669f, 2, -0.9411774f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-179.3668,4.5,-0.9411774,-136.6691,2.4,49.74687\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(133.5f, 145.25f, eTrigger.arrow, new Vector3(-192.6633f, 4.861282f, 124.7351f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-192.6634,8.961286,124.7351,-162.6778,4,154.5008\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(133.5f, 145.25f, eTrigger.arrow, new Vector3(-196.6007f, 2, 100.1148f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-196.6005,23.20001,100.1147,-129.659,21.10001,140.0105\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(133.5f, 146.5f, eTrigger.arrow, new Vector3(-188.1794f, 2, 64.97165f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-188.1794,2.2,64.97165,-112.047,0.1,119.8325,-30.46693,0,154.0757\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(135, 140, eTrigger.camera, new Vector3(-210.4284f, 93.56557f, -51.29874f), new Vector3(41.25368f, 71.95348f, -0.0001612613f), "easing=inOutQuad", "Newcamera"),
                new Scene0(136, 148.5f, eTrigger.arrow, new Vector3(-118.8165f, 2, -58.98591f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-118.8165,2.5,-58.98591,-103.9263,0.4002719,-68.80107,-11.06332,2.643662,-83.09301,16.01858,2.726211,-94.68888,85.18997,4.003326,-31.3779,228.4702,1.634773,52.13914\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(136.5f, 148.5f, eTrigger.arrow, new Vector3(-115.5688f, 2, 74.04388f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-115.5688,2.1,74.04388,-72.2489,0,96.84358\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(136.75f, 148.5f, eTrigger.arrow, new Vector3(-83.16463f, 2, 11.71075f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-83.16463,2.1,11.71075,-50.34105,0,31.54474\nstay=0.5\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(137, 148.5f, eTrigger.arrow, new Vector3(-83.16463f, 2, -4.763306f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-83.16463,2.1,-4.763306,79.1712,0.9102718,45.69133\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(137, 148.5f, eTrigger.arrow, new Vector3(-83.16463f, 2, -62.17494f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-83.16463,2.3,-62.17494,-24.35519,0.6021007,-37.89284,32.5657,2.050809,-20.45946,75.43368,1.735311,13.5959\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(137.25f, 148.5f, eTrigger.arrow, new Vector3(114.264f, 2, 18.1768f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=114.264,14.60001,18.17684,173.0737,12.90211,42.45891,229.9944,14.35082,59.89233,272.8625,14.03532,93.94762\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(137.25f, 148.5f, eTrigger.arrow, new Vector3(-36.37042f, 7.253632f, 39.23969f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-36.37042,7.353632,39.23969,79.81151,0.8764039,62.41912\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(137.25f, 148.5f, eTrigger.arrow, new Vector3(-54.72876f, 2, 102.8092f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=-54.72876,2.1,102.8092,-13.07764,0,110.6649\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(137.5f, 148.5f, eTrigger.arrow, new Vector3(105.3604f, 2, -35.80658f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=105.3604,2.2,-35.80658,192.6829,0.2878085,-26.00415,245.0089,0,-24.48771\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(137.75f, 148.5f, eTrigger.arrow, new Vector3(13.66064f, 2, 112.6934f), new Vector3(0, 0, 0), "easing=inOutQuad\ncolor=89B0D2\npath=13.66064,2.1,112.6934,219.2708,0,153.9391\nfadeOut=5\nyOffset=4", "Newarrow"),
                new Scene0(140, 145, eTrigger.camera, new Vector3(-236.8569f, 88.35388f, 109.3791f), new Vector3(26.29951f, 31.04433f, -0.0001542809f), "easing=inOutQuad", "Newcamera"),
                new Scene0(140.75f, 146.25f, eTrigger.show, new Vector3(34.19228f, 2, 30.28417f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "xplosion"),
                new Scene0(145, 150, eTrigger.camera, new Vector3(63.18231f, 123.37f, 215.2934f), new Vector3(37.81602f, 205.338f, -0.0001880503f), "easing=inOutQuad", "Newcamera"),
                new Scene0(147, 152.5f, eTrigger.show, new Vector3(-72.97675f, 3, -58.27758f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "opyofplosion"),
                new Scene0(149.25f, 154.75f, eTrigger.show, new Vector3(-72.97675f, 3, -26.27758f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "opyofplosion"),
                new Scene0(149.5f, 155, eTrigger.show, new Vector3(-72.97675f, 3, -73.73433f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "dplosion"),
                new Scene0(150, 155.5f, eTrigger.camera, new Vector3(38.56177f, 78.71922f, 163.2976f), new Vector3(37.81602f, 205.338f, -0.0001880503f), "easing=inOutQuad", "Newcamera"),
                new Scene0(153.75f, 159.25f, eTrigger.show, new Vector3(-72.97675f, 3, -41.73433f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "opyofplosion"),
                new Scene0(155.5f, 163, eTrigger.camera, new Vector3(-61.80582f, 26.01655f, 55.67506f), new Vector3(28.53415f, 208.604f, -0.0001768708f), "easing=inOutQuad", "Newcamera"),
                new Scene0(155.75f, 161.25f, eTrigger.show, new Vector3(4.958344f, 2, 26.59363f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(158.75f, 164.25f, eTrigger.show, new Vector3(-0.1807899f, 4.790222f, 45.30072f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "ofxplosion"),
                new Scene0(161, 166.5f, eTrigger.show, new Vector3(-72.97675f, 0.7222605f, -52.47423f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "dplosion"),
                new Scene0(162.75f, 168.25f, eTrigger.show, new Vector3(103.0129f, 2.852498f, 58.05902f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "yofExplosion"),
                new Scene0(163, 173, eTrigger.camera, new Vector3(-165.9496f, 40.04768f, -91.18906f), new Vector3(29.73737f, 62.49965f, -0.0001966522f), "easing=inOutQuad", "Newcamera"),
                new Scene0(164.5f, 170, eTrigger.show, new Vector3(-72.97675f, 3, -9.734329f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "opyofplosion"),
                new Scene0(165.5f, 171, eTrigger.show, new Vector3(-1.571182f, 3, -60.52306f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "opyofplosion"),
                new Scene0(166.25f, 171.75f, eTrigger.show, new Vector3(-104.9838f, 3, -84.47423f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "plosion"),
                new Scene0(168.5f, 174, eTrigger.show, new Vector3(-104.9838f, 3, -52.47423f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "plosion"),
                new Scene0(169.75f, 175.25f, eTrigger.show, new Vector3(-59.40651f, 3, -63.45608f), new Vector3(0, 0, 0), "easing=inOutQuad\nprefab=models/model_scene_explosion.prefab", "opyofplosion"),
            };
        }

        /// <summary>
        /// Hands out a fresh enumerator bound to this sheet on each call, so two loops over the
        /// same sheet keep separate positions and do not disturb each other.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new SheetEnumerator(this);
        }

        /// <summary>
        /// Walks the sheet by index instead of copying the array, and it reads t._rows anew on
        /// every MoveNext and Current. If Init runs in the middle of a walk, the rest of the walk
        /// continues from the same index into the new array.
        /// </summary>
        class SheetEnumerator : IEnumerator {
            /// <summary>
            /// Sheet being walked; the enumerator keeps a reference to the sheet rather than to its
            /// array, which is why a later Init shows up in a walk that is already running.
            /// </summary>
            SheetScene0 t;
            /// <summary>
            /// Starts one before the first row, as the IEnumerator contract expects: MoveNext must
            /// be called once before Current points at row zero.
            /// </summary>
            int idx = -1;

            public SheetEnumerator(SheetScene0 t) {
                this.t = t;
            }

            /// <summary>
            /// Moves forward only while a next row exists. With three rows, idx goes from -1 to 0,
            /// then to 1, then to 2, each call returning true; the fourth call sees 2 &lt; 2 fail
            /// and returns false. For an empty array the test is -1 &lt; -1, so the first call
            /// already returns false and a foreach body never runs.
            /// </summary>
            public bool MoveNext() {
                // Compares against the current array length on every call, so the bound follows
                // whatever array _rows holds right now.
                if (idx < t._rows.Length - 1) {
                    // On the false path idx is left at the last row instead of moving past the
                    // end, so reading Current after the walk ends still returns the final row
                    // rather than throwing.
                    idx++;
                    return true;
                }
                else
                    return false;
            }

            /// <summary>
            /// Sets the position back to before the first row, so the next MoveNext starts the walk
            /// again from row zero of whatever array the sheet holds at that time.
            /// </summary>
            public void Reset() {
                idx = -1;
            }

            /// <summary>
            /// Returns the row as object because the interface is non-generic. Reading it before
            /// the first MoveNext, or right after Reset, indexes the array at -1 and throws
            /// IndexOutOfRangeException.
            /// </summary>
            public object Current {
                // Looks the row up live instead of caching it, so if the array changes after a
                // MoveNext call, Current returns the entry at the same index in the new array.
                get { return t._rows[idx]; }
            }
        }

        /// <summary>
        /// Reports the size of whichever array _rows holds right now: the placeholder count before
        /// Init, and the number of rows Init listed after it.
        /// </summary>
        public int Length {
            get { return _rows.Length; }
        }

        /// <summary>
        /// Plain array access with no range check of its own, so a negative index or one at or past
        /// Length throws IndexOutOfRangeException. Before Init, any valid index returns null.
        /// </summary>
        public Scene0 this[int idx] {
            get { return _rows[idx]; }
        }

        /// <summary>
        /// Returns the backing array itself, not a copy, so writing an element of the returned
        /// array changes the row that the indexer, the enumerator and Random return from then on. A
        /// later Init does not update this array; it only replaces the field.
        /// </summary>
        public Scene0[] ToArray() {
            return _rows;
        }

        /// <summary>
        /// Picks one row with equal odds using Unity's shared random generator, so calls here move
        /// the same random sequence that other Unity code draws from. Before Init the pick is
        /// always null.
        /// </summary>
        public Scene0 Random() {
            // The integer overload of Random.Range excludes its upper bound, so with Length 125
            // the index falls between 0 and 124 and never runs past the end. On an empty array
            // both bounds are 0, the call returns 0, and indexing element 0 then throws.
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }
    }
}
