/*
 * Declares plain enums used across the program, grouped by name prefix, with no logic of their
 * own. Many members carry explicit integer values, so casts between ints and these types depend on
 * those numbers and not on member order. The rest number from 0 in declaration order. An enum with
 * no zero member still defaults to 0, which then matches no named member.
 */
using UnityEngine;


/// <summary>
/// ERROR_NONE is 0, so an unassigned value reads as no error; the codes run without gaps from 0 to
/// 8.
/// </summary>
public enum AN_LicenseErrorCode {
	ERROR_NONE  					= 0,
	ERROR_RETRY  					= 1,
	ERROR_CHECK_IN_PROGRESS  		= 2,
	ERROR_INVALID_PACKAGE_NAME		= 3,
	ERROR_INVALID_PUBLIC_KEY 		= 4,
	ERROR_MISSING_PERMISSION		= 5,
	ERROR_NON_MATCHING_UID 			= 6,
	ERROR_NOT_MARKET_MANAGED 		= 7,
	ERROR_UNKNOWN 					= 8

}

public enum AN_LicenseStatusCode {
	RESULT_ALLOW					= 0,
	RESULT_DONTALLOW 				= 1,
	RESULT_ERROR 					= 2
}


public enum AN_InAppType {
	Consumable, 
	NonConsumable,
	Subscription
	
}


public enum AN_PlusBtnAnnotation {
	ANNOTATION_NONE,
	ANNOTATION_BUBBLE,
	ANNOTATION_INLINE
	
}

public enum AN_PlusBtnSize {
	SIZE_SMALL,
	SIZE_MEDIUM,
	SIZE_TALL,
	SIZE_STANDARD
}


/// <summary>
/// Granted is 0 and denied is -1, so any other integer cast to this type has no named member.
/// </summary>
public enum AN_PermissionState {
	PERMISSION_GRANTED 						= 0,
	PERMISSION_DENIED 						= -1
}


/// <summary>
/// Yes is declared first and so equals 0, which means an unassigned AN_Bool reads as Yes.
/// </summary>
public enum AN_Bool {
	Yes,
	No
}


/// <summary>
/// The explicit values 0 to 9 keep each integer tied to its folder type even if members are
/// reordered.
/// </summary>
public enum AN_ExternalStorageType{
	Music 			= 0,
	Podcasts		= 1,
	Ringtones 		= 2,
	Alarms 			= 3,
	Notifications 	= 4,
	Pictures 		= 5,
	Movies 			= 6,
	Download		= 7,
	DCIM 			= 8,
	Documents 		= 9
}

public enum AN_CameraCaptureType {
	Thumbnail,
	FullSizePhoto
}

public enum AN_PushNotificationService {
	Google,
	OneSignal,
	Parse	
}

/// <summary>
/// These values follow Android's Activity result constants, where OK is -1 and canceled is 0.
/// </summary>
public enum AdroidActivityResultCodes {
	RESULT_OK 			= -1,
	RESULT_CANCELED 	= 0,
	RESULT_FIRST_USER 	= 1
}

public enum AndroidCameraImageFormat {
	JPG, 
	PNG
}

/// <summary>
/// Numbering starts at 1, so the default value 0 names no event type.
/// </summary>
public enum AN_SoomlaEventType {
	SOOMLA_EVENT_STARTED 	= 1, 
	SOOMLA_EVENT_FINISHED 	= 2, 
	SOOMLA_EVENT_CNACELED 	= 3, 
	SOOMLA_EVENT_FAILED 	= 4
}

/// <summary>
/// Numbering also starts at 1 here, so 0 is not a provider.
/// </summary>
public enum AN_SoomlaSocialProvider {
	FACEBOOK 				= 1, 
	TWITTER 				= 2, 
	GOOGLE 					= 3, 
	INSTAGRAM 				= 4
}

public enum AndroidDialogResult{
	YES 		= 0,
	NO 			= 1,
	RATED 		= 2,
	REMIND 		= 3,
	DECLINED 	= 4,
	CLOSED 		= 5
}

//Google Enums


public enum GP_QuestState {
	/// <summary>
	/// Quest states start at 1, so 0 is not a valid state.
	/// </summary>
	STATE_UPCOMING 					= 1,
	STATE_OPEN 						= 2,
	STATE_ACCEPTED 					= 3,
	STATE_COMPLETED 				= 4,
	STATE_EXPIRED 					= 5,
	STATE_FAILED 					= 6
}

public enum GP_QuestSortOrder {
	SORT_ORDER_RECENTLY_UPDATED_FIRST 	= 0,
	SORT_ORDER_ENDING_SOON_FIRST 		= 1
}

public enum GP_RTM_RoomStatus {
	/// <summary>
	/// The default variant is -1, which keeps it apart from the real statuses 0 to 3.
	/// </summary>
	ROOM_VARIANT_DEFAULT 				= -1,
	ROOM_STATUS_INVITING 				= 0,
	ROOM_STATUS_AUTO_MATCHING 			= 1,
	ROOM_STATUS_CONNECTING 				= 2,
	ROOM_STATUS_ACTIVE 					= 3
}

public enum GP_RTM_ParticipantStatus {
	STATUS_NOT_INVITED_YET 				= 0,
	STATUS_INVITED  					= 1,
	STATUS_JOINED  						= 2,
	STATUS_DECLINED 					= 3,
	STATUS_LEFT  						= 4,
	STATUS_FINISHED  					= 5,
	STATUS_UNRESPONSIVE					= 6
}

public enum GP_TBM_MatchStatus {
	MATCH_STATUS_AUTO_MATCHING 			= 0,
	MATCH_STATUS_ACTIVE 				= 1,
	MATCH_STATUS_COMPLETE 				= 2,
	MATCH_STATUS_EXPIRED 				= 3,
	MATCH_STATUS_CANCELED 				= 4
}

public enum GP_TBM_MatchTurnStatus {
	MATCH_TURN_STATUS_INVITED 			= 0,
	MATCH_TURN_STATUS_MY_TURN 			= 1,
	MATCH_TURN_STATUS_THEIR_TURN 		= 2,
	MATCH_TURN_STATUS_COMPLETE 			= 3
}

public enum GP_TBM_ParticipantResult {

	/// <summary>
	/// -1 marks an unset result, so 0, the enum's default, means a win.
	/// </summary>
	MATCH_RESULT_UNINITIALIZED 			= -1,
	MATCH_RESULT_WIN 					= 0,
	MATCH_RESULT_LOSS 					= 1,
	MATCH_RESULT_TIE 					= 2,
	MATCH_RESULT_NONE 					= 3,
	MATCH_RESULT_DISCONNECT 			= 4,
	MATCH_RESULT_DISAGREED 				= 5
}

public enum GP_TBM_MatchesSortOrder {
	SORT_ORDER_MOST_RECENT_FIRST 		= 0,
	SORT_ORDER_SOCIAL_AGGREGATION 		= 1
}

public enum GP_RTM_PackageType{
	RELIABLE,
	UNRELIABLE
}

public enum GP_RTM_MessageType {
	Reliable,
	Unreliable
}


public enum GP_GamesActivityResultCodes {
	/// <summary>
	/// The first three values equal those in AdroidActivityResultCodes, and the larger codes start
	/// at 10001.
	/// </summary>
	RESULT_OK 					= -1,
	RESULT_CANCELED 			= 0,
	RESULT_FIRST_USER 			= 1,
	RESULT_RECONNECT_REQUIRED 	= 10001,
	RESULT_SIGN_IN_FAILED 		= 10002,
	RESULT_LICENSE_FAILED 		= 10003,
	RESULT_APP_MISCONFIGURED 	= 10004,
	RESULT_LEFT_ROOM 			= 10005,
	RESULT_NETWORK_FAILURE		= 10006,
	RESULT_SEND_REQUEST_FAILED	= 10007,
	RESULT_INVALID_ROOM			= 10008
	
}


public enum GP_InvitationType {
	INVITATION_TYPE_REAL_TIME,
	INVITATION_TYPE_TURN_BASED
}



/// <summary>
/// The values have gaps: 8 to 13 are unused and the rest jump to 14, 15 and 2000 to 2003. Code must
/// not assume the range is contiguous.
/// </summary>
public enum GP_AppStateStatusCodes {
	STATUS_OK 									= 0,
	STATUS_INTERNAL_ERROR 						= 1,
	STATUS_CLIENT_RECONNECT_REQUIRED 			= 2,
	STATUS_NETWORK_ERROR_STALE_DATA				= 3,
	STATUS_NETWORK_ERROR_NO_DATA 				= 4,
	STATUS_NETWORK_ERROR_OPERATION_DEFERRED		= 5,
	STATUS_NETWORK_ERROR_OPERATION_FAILED 		= 6,
	STATUS_DEVELOPER_ERROR 						= 7,
	STATUS_INTERRUPTED 							= 14,
	STATUS_TIMEOUT 								= 15,
	STATUS_WRITE_OUT_OF_DATE_VERSION 			= 2000,
	STATUS_WRITE_SIZE_EXCEEDED 					= 2001,
	STATUS_STATE_KEY_NOT_FOUND 					= 2002,
	STATUS_STATE_KEY_LIMIT_EXCEEDED 			= 2003
}


public enum GoogleGender {
	Unknown,
	Male,
	Female		
}



public enum GK_InviteRecipientResponse {
	Accepted,
	Declined,
	Failed,
	Incompatible,
	UnableToConnect,
	NoAnswer
}

public enum GK_MatchType {
	TurnBased,
	RealTime
}


public enum GK_PlayerConnectionState {
	Unknown,
	Connected,
	Disconnected	
}

public enum GK_TurnBasedMatchStatus {
	Unknown,
	Open,
	Ended,
	Matching
}

public enum GK_TurnBasedParticipantStatus {
	Unknown,
	Invited,
	Declined,
	Matching,
	Active,
	Done
}



public enum GK_PhotoSize {
	GKPhotoSizeSmall,
	GKPhotoSizeNormal
}


public enum GK_MatchSendDataMode {
	RELIABLE,
	UNRELIABLE
}


public enum GPLogLevel {
	VERBOSE,
	INFO,
	WARNING,
	ERROR
}

public enum GPCollectionType {
	GLOBAL 		=0,
	FRIENDS		=1
}

public enum GPBoardTimeSpan {
	TODAY 		= 0,
	WEEK  		= 1,
	ALL_TIME 	= 2
}


public enum GPConnectionState {
	STATE_UNCONFIGURED,
	STATE_DISCONNECTED,
	STATE_CONNECTING,
	STATE_CONNECTED
}

public enum GPGameRequestType {
	TYPE_GIFT 		= 1, 
	TYPE_WISH 		= 2
}

public enum GPAchievementState {
	STATE_UNLOCKED,
	STATE_REVEALED,
	STATE_HIDDEN
}

public enum GPAchievementType {
	TYPE_STANDARD,
	TYPE_INCREMENTAL
}

/// <summary>
/// The members are not in numeric order: SERVICE_UPDATING is 18 but is listed before 2. Comparisons
/// follow the numbers, not the position.
/// </summary>
public enum GP_PlayServicesStatus {

	SUCCESS 							= 0,
	SERVICE_MISSING 					= 1,
	SERVICE_UPDATING 					= 18,
	SERVICE_VERSION_UPDATE_REQUIRED 	= 2,
	SERVICE_DISABLED 					= 3,
	SERVICE_INVALID 					= 9
}



//Advertisement Enum


public enum GADInAppResolution {
	RESOLUTION_SUCCESS = 0,
	RESOLUTION_FAILURE = 1,
	RESOLUTION_INVALID_PRODUCT = 2,
	RESOLUTION_CANCELLED = 3
}




/// <summary>
/// GLOBAL is 1 and FRIENDS is 0, the reverse of GPCollectionType. An integer cast between the two
/// enums therefore swaps the meaning, so map them by name.
/// </summary>
public enum GK_CollectionType {
	GLOBAL 		=1,
	FRIENDS		=0,
	
}

public enum GK_TimeSpan {
	TODAY 		= 0,
	WEEK  		= 1,
	ALL_TIME 	= 2,
	
}




//Advertisement Enum


public enum GADBannerSize {
	/// <summary>
	/// Only BANNER is set explicitly, so the following members take the values 2, 3, 4 and 5.
	/// </summary>
	BANNER = 1,
	SMART_BANNER,
	FULL_BANNER,
	LEADERBOARD,
	MEDIUM_RECTANGLE
}



public enum FB_HttpMethod{
	GET,
	POST,
	DELETE
}


/// <summary>
/// There is no zero member, so an unassigned FB_Gender holds 0 and matches neither name.
/// </summary>
public enum FB_Gender {
	Male     = 1,
	Female   = 2
}


public enum FB_ProfileImageSize {
	large = 0,
	normal = 1,
	small = 2,
	square = 3
	
}






public enum FB_RequestActionType {
	Send,
	AskFor,
	Turn,
	Undefined
}


public enum FB_AppRequestState {
	Pending,
	Deleted
}


public enum FB_PermissionStatus {
	Granted, 
	Declined
}


/// <summary>
/// There are no explicit values, so the entries run from Campaign = 0 to SwitchBattlefield = 7.
/// </summary>
public enum BurgerOption
{
	Campaign,
	Achievements,
	Indexes,
	Overview,
	Help,
	Settings,
	Credits,
	SwitchBattlefield
}
